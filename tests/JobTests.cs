/*
 * Runs the built program end to end. Each test pipes a block of input lines into a fresh run of
 * Program.dll and compares every printed line with the expected banner, halving steps, question
 * and replies. Input is closed before any output is read, so a read past the last line meets end
 * of input.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

// Each job runs the built program as its own process, with the input piped in, and reads all that it prints.
public class JobTests {
    private const string Question = "Would you like to try another number? Y/N: ";
    private static readonly string[] Banner = { "Welcome to   ", "SPLIT   ", "YOUR   ", "NUMBERS!!!!(in half)", "Enter a number to begin!" };

    private static string[] Run(string input) {
        var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Program.dll")) {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using var process = Process.Start(start);
        process.StandardInput.Write(input);
        process.StandardInput.Close();
        string output = process.StandardOutput.ReadToEnd();
        Assert.True(process.WaitForExit(60000));
        // Output ends with a newline, so splitting leaves a final empty string, which every
        // expected list ends with.
        return output.Split(Environment.NewLine);
    }

    [Fact]
    public void SplitsTheNumberWhileItIsAboveOne() {
        // The lines abc and empty do not read as numbers and are skipped, so 10 is taken and
        // printed halved down to 1.25.
        Assert.Equal(Banner.Concat(new[] { "10", "5", "2.5", "1.25", Question, "" }), Run("abc\n\n10\n"));
    }

    [Fact]
    public void YesInEitherCaseStartsAgain() {
        // Starting values 1 and 0.5 print no halves before the question, so only 4 does.
        Assert.Equal(Banner.Append(Question).Concat(Banner).Append(Question).Concat(Banner).Concat(new[] { "4", "2", Question, "" }),
            Run("1\nY\n0.5\ny\n4\n"));
    }

    [Theory]
    [InlineData("N")]
    [InlineData("n")]
    public void NoPutsThemTogether(string reply) {
        Assert.Equal(Banner.Concat(new[] { "8", "4", "2", Question, "Fine, want to see what your number is DOUBLED?!?",
            "Now lets put 'em together again!", "1 x 1 = 1", "" }), Run("8\n" + reply + "\n"));
    }

    [Theory]
    [InlineData("yes")]
    [InlineData("")]
    public void AnyOtherReplyEnds(string reply) {
        Assert.Equal(Banner.Concat(new[] { "2", Question, "" }), Run("2\n" + reply + "\n"));
    }
}
