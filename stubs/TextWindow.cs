// Stand-in for the library that the program calls (namespace Microsoft.SmallBasic.Library), which no registry serves.
using System;

namespace Microsoft.SmallBasic.Library {
    // The text window is the console.
    public static class TextWindow {
        public static Primitive Title {
            set { Console.Title = value.ToString(); }
        }

        public static void WriteLine(Primitive data) {
            Console.WriteLine(data.ToString());
        }

        public static Primitive Read() {
            return Console.ReadLine() ?? "";
        }

        // Lines that do not read as a number are not taken; at the end of the input it gives 0.
        public static Primitive ReadNumber() {
            string line;
            while ((line = Console.ReadLine()) != null) {
                Primitive number = line;
                if (number.TryGetNumber(out decimal value)) {
                    return new Primitive(value);
                }
            }
            return 0d;
        }

        public static void Clear() {
            Console.Clear();
        }

        // Waits for a key only where a person can press one: at a terminal, not with input redirected.
        public static void PauseIfVisible() {
            if (!Console.IsInputRedirected) {
                Console.WriteLine("Press any key to continue...");
                Console.ReadKey(true);
            }
        }
    }
}
