/// <summary>
/// Runs a console loop that reads a number, prints it halved repeatedly until it drops to 1 or
/// below, and then asks whether to try again. Y or y restarts the whole cycle, including the timed
/// welcome lines. N or n prints a times table of what is left in number after halving, and any
/// other reply skips that table. Both of those replies, and any other, end the program. All state
/// lives in the three static fields, so each step reads values left by the one before.
/// </summary>
internal sealed class _SmallBasicProgram {
    /// <summary>
    /// Reused across rounds: the halving loop overwrites it, and the multiplication loop later
    /// reads that halved value, not the value typed in.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive number;
    private static Microsoft.SmallBasic.Library.Primitive reply;
    private static Microsoft.SmallBasic.Library.Primitive a;
    internal static void _Main() {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.TextWindow.Title = (Microsoft.SmallBasic.Library.Primitive)"Split your numbers!";
        while (true) {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Welcome to   ");
            Microsoft.SmallBasic.Library.Program.Delay((Microsoft.SmallBasic.Library.Primitive)1000d);
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"SPLIT   ");
            Microsoft.SmallBasic.Library.Program.Delay((Microsoft.SmallBasic.Library.Primitive)1000d);
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"YOUR   ");
            Microsoft.SmallBasic.Library.Program.Delay((Microsoft.SmallBasic.Library.Primitive)1000d);
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"NUMBERS!!!!(in half)");
            Microsoft.SmallBasic.Library.Program.Delay((Microsoft.SmallBasic.Library.Primitive)1000d);
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Enter a number to begin!");
            number = Microsoft.SmallBasic.Library.TextWindow.ReadNumber();
            Microsoft.SmallBasic.Library.TextWindow.Clear();
            while (true) {
                // Prints before dividing, so the last value at or below 1 is never shown; 10
                // prints 10, 5, 2.5 and 1.25, leaving 0.625. Input of 1 or less prints nothing and
                // stays unchanged.
                if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((number > (Microsoft.SmallBasic.Library.Primitive)1d))) {
                    break;
                }
                Microsoft.SmallBasic.Library.TextWindow.WriteLine(number);
                number /= (Microsoft.SmallBasic.Library.Primitive)2d;
            }
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Would you like to try another number? Y/N: ");
            // The whole typed line is compared, so "yes" or "Y " matches none of the branches
            // below and ends the program.
            reply = Microsoft.SmallBasic.Library.TextWindow.Read();
            // Restarts the outer loop from the welcome lines; lowercase is handled by its own
            // check next.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(reply == (Microsoft.SmallBasic.Library.Primitive)"Y")) {
                continue;
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(reply == (Microsoft.SmallBasic.Library.Primitive)"y")) {
                continue;
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(reply == (Microsoft.SmallBasic.Library.Primitive)"N")) {
                Microsoft.SmallBasic.Library.Program.Delay((Microsoft.SmallBasic.Library.Primitive)1000d);
                Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Fine, want to see what your number is DOUBLED?!?");
                Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Now lets put 'em together again!");
                a = (Microsoft.SmallBasic.Library.Primitive)1d;
                while (true) {
                    // Bounded by the halved value, which is at most 1 for any input above 1. Input
                    // 8 halves to exactly 1 and prints "1 x 1 = 1"; input 6 ends at 0.75, so
                    // nothing prints.
                    if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((a <= number))) {
                        break;
                    }
                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(a + (Microsoft.SmallBasic.Library.Primitive)" x " + number + (Microsoft.SmallBasic.Library.Primitive)" = " + a * number);
                    a += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Repeats the N branch for lowercase input.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(reply == (Microsoft.SmallBasic.Library.Primitive)"n")) {
                Microsoft.SmallBasic.Library.Program.Delay((Microsoft.SmallBasic.Library.Primitive)1000d);
                Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Fine, want to see what your number is DOUBLED?!?");
                Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Now lets put 'em together again!");
                a = (Microsoft.SmallBasic.Library.Primitive)1d;
                while (true) {
                    if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((a <= number))) {
                        break;
                    }
                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(a + (Microsoft.SmallBasic.Library.Primitive)" x " + number + (Microsoft.SmallBasic.Library.Primitive)" = " + a * number);
                    a += (Microsoft.SmallBasic.Library.Primitive)1d;
                }
            }
            // Reached after N, n or any unmatched reply.
            break;
        }
        // Waits for a key while the text window is shown, so the output stays readable before the
        // program ends.
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
    public _SmallBasicProgram() {
    }
}
