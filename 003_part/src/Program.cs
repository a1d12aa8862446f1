/*
 * Sums the same integer array both sequentially and with PLINQ, prints both sums, then times ten
 * thousand calls of each and prints the mean time per call.
 */
using System;
using System.Diagnostics;
using System.Linq;

class Program
{
    static int SumDefault(int[] array)
    {
        return array.Sum();
    }

    static int SumAsParallel(int[] array)
    {
        return array.AsParallel().Sum();
    }

    static void Main()
    {
        // The values 0 to 32766 sum to 536,821,761, which fits in an int.
        var input = Enumerable.Range(0, 32_767).ToArray();

        Console.WriteLine(SumAsParallel(input));
        Console.WriteLine(SumDefault(input));

        var swDefault = Stopwatch.StartNew();
        for (var i = 0; i < 10_000; i++)
            SumDefault(input);
        swDefault.Stop();

        var swParallel = Stopwatch.StartNew();
        for (var i = 0; i < 10_000; i++)
            SumAsParallel(input);
        swParallel.Stop();

        // Milliseconds times 1,000,000 gives nanoseconds, and dividing by the 10,000 iterations
        // gives the mean time per call.
        Console.WriteLine(((swDefault.Elapsed.TotalMilliseconds * 1_000_000) / 10_000).ToString("0.00 ns"));
        Console.WriteLine(((swParallel.Elapsed.TotalMilliseconds * 1_000_000) / 10_000).ToString("0.00 ns"));
        Console.Read();
    }
}
