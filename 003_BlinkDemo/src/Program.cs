/*
 * Redraws one console line in alternating red and blue every half second, in a loop that never
 * ends on its own.
 */
using System;
using System.Threading;

namespace BlinkDemo
{
    class Program
    {
        static void Main(string[] args)
        {

            while (true)
            {
                // Any starting colour other than red becomes red first, so blue and red then
                // alternate.
                if (Console.ForegroundColor == ConsoleColor.Red)
                {
                    Console.ForegroundColor = ConsoleColor.Blue;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                }
                Console.Clear();
                Console.WriteLine("Press any key to continue...");
                Thread.Sleep(500);
            }
        }
    }
}
