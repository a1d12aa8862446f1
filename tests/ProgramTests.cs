/*
 * Tests three console programs by loading each assembly by name, feeding its entry point a string
 * as standard input, and comparing the non-empty lines it writes to standard output.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

// One class: each test swaps the process's console, so they must not run in parallel.
public class ProgramTests
{
    static string[] Run(string assembly, string input)
    {
        var main = Assembly.Load(assembly).EntryPoint;
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        // An entry point without parameters is invoked with no arguments; one that takes arguments
        // gets an empty string array.
        main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { new string[0] });
        // Blank output lines are dropped, so the expected arrays list only non-empty lines.
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void EchoFramesLinesAndStopsAfterEmptyLine() =>
        Assert.Equal(new[] { "+++++a+++++", "++++++++++" }, Run("ConsoleApplication1", "a\n\nb\n"));

    [Fact]
    public void EchoStopsAtEndOfInput() =>
        Assert.Equal(new[] { "+++++a+++++", "+++++b+++++" }, Run("ConsoleApplication1", "a\nb"));

    [Fact]
    public void SumAddsNumbersUntilEndOfInput() =>
        Assert.Equal(new[] { "res=6.5" }, Run("standard_inout", "1\n2.5\n3\n"));

    [Fact]
    public void SumStopsAtFirstLineThatIsNoNumber() =>
        Assert.Equal(new[] { "res=3" }, Run("standard_inout", "1\n2\nx\n4\n"));

    [Fact]
    public void PartPrintsBothSumsThenBothTimes()
    {
        var lines = Run("part", "");
        Assert.Equal(new[] { "536821761", "536821761" }, lines[..2]);
        Assert.Equal(4, lines.Length);
        // The last two lines must be timings with exactly two decimals followed by " ns".
        Assert.All(lines[2..], line => Assert.Matches(@"^\d+\.\d\d ns$", line));
    }
}
