// Stand-in for the library that the program calls (namespace Microsoft.SmallBasic.Library), which no registry serves.
using System.Threading;

namespace Microsoft.SmallBasic.Library {
    public static class Program {
        public static void Delay(Primitive milliseconds) {
            Thread.Sleep((int)milliseconds.Number);
        }
    }
}
