/*
 * Prompts until the input parses as an int, then prints its square.
 */
using System;

namespace TryParseDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            int x;
            bool b = false;

            do
            {
                Console.Write("Enter number : ");
                b = int.TryParse(Console.ReadLine(), out x);
            } while (b == false);
            // Pow squares in double, avoiding int overflow.
            Console.WriteLine(Math.Pow(x, 2));
        }
    }
}
