/*
 * Prints a fixed string reversed by a recursive method that swaps end characters.
 */
using System;

namespace RecursiveReverseDemo
{
  internal class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine(Reverse("lindqvara"));
        }

        private static string Reverse(string input)
        {
            // Lengths 0 and 1 are their own reverse and end the recursion.
            if (input.Length < 2)
            {
                return input;
            }

            // Example: "abcd" becomes "d" + Reverse("bc") + "a", giving "dcba".
            return input.Substring(input.Length - 1)
                   + Reverse(input.Substring(1, input.Length-2 ))
                   + input.Substring(0, 1);
        }
    }
}
