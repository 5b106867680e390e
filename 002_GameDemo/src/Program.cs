/*
 * Runs a console guessing game that picks a secret number and hints Smaller or Bigger after each
 * guess until one matches.
 */
using System;

namespace GameDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            Random random = new Random();
            // The upper bound is exclusive, so the secret is 0 to 99.
            int number = random.Next(0, 100);
            while (true)
            {
                Console.Write("Guess the number : ");
                // Non-numeric input throws FormatException; null input converts to 0.
                int userGuess = Convert.ToInt32(Console.ReadLine());
                if (userGuess > number)
                {
                    Console.WriteLine("Smaller");
                    continue;
                }
                else if (userGuess < number)
                {
                    Console.WriteLine("Bigger");
                    continue;
                }
                else
                {
                    Console.WriteLine("You win");
                    return;
                }
            }
        }
    }
}
