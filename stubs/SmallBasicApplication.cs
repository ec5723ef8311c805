// Stand-in for the library that the program calls (namespace Microsoft.SmallBasic.Library), which no registry serves.
namespace Microsoft.SmallBasic.Library.Internal {
    // The console needs no set-up or tear-down, so both calls do nothing.
    public static class SmallBasicApplication {
        public static void BeginProgram() {
        }

        public static void EndProgram() {
        }
    }
}
