/*
 * Runs two endless threads that each print a word every 200 milliseconds, interleaving in no fixed
 * order.
 */
using System;
using System.Threading;

namespace MultiThreadDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            Thread threadFirst = new Thread(PrintFirst);
            Thread threadSecond = new Thread(PrintSecond);
            // Threads are foreground by default, so the process keeps running after Main returns.
            threadFirst.Start();
            threadSecond.Start();
        }

        private static void PrintFirst()
        {
            while (true)
            {
                Console.WriteLine("First");
                // Without this pause the loop would flood the console.
                Thread.Sleep(200);
            }
        }

        private static void PrintSecond()
        {
            while (true)
            {
                Console.WriteLine("Second");
                Thread.Sleep(200);
            }
        }
    }
}
