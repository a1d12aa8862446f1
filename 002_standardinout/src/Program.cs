/*
 * Adds each line from standard input as a number until input ends or a line fails to convert, then
 * prints the total.
 */
using System;

namespace standard_inout
{
    class Program
    {
        static void Main(string[] args)
        {
            bool check = true;
            double result = 0;

            while(check)
            {
                try
                {
                    string line = Console.ReadLine();
                    if (line == null)
                        break;
                    result += Convert.ToDouble(line);
                }
                catch
                {
                    // A line that fails to convert ends reading; lines already added stay in the
                    // total.
                    check=false;
                }
            }

            Console.WriteLine("res="+result);
        }
    }
}
