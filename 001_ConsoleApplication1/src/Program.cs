/*
 * Echoes each console input line between runs of plus signs until input ends or an empty line is
 * read.
 */
using System;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            bool cont = true;
            while (cont)
            {
                string line = Console.ReadLine();
                if (line == null) { cont = false; }
                else
                {
                    Console.WriteLine("+++++" + line + "+++++");
                    // An empty line is still echoed, as bare markers, before the loop stops.
                    if (line.Length < 1) { cont = false; }
                }
            }
        }
    }
}
