/*
 * Prints two integers and their sum on one line.
 */
using System;

namespace FormatDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            int a = 10;
            int b = 100;
            // Placeholders fill in argument order, printing 10+100=110.
            Console.WriteLine("{0}+{1}={2}",a,b,a + b);
        }
    }
}
