/*
 * Prompts for a file path on the console and deletes it, repeating until an exception ends the
 * loop.
 */
using System;
using System.IO;

namespace DeleteDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            while (true) {
                Console.Write("Enter filename : ");
                string filename = Console.ReadLine();

                // A nonexistent file raises no error, but an empty name or null at end of input
                // throws.
                File.Delete(filename);
            }
        }
    }
}
