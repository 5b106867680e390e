/*
 * Asks for a file path, then prints that whole file's text.
 */
using System;
using System.IO;

namespace ReadDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("Enter filename : ");
            string path = Console.ReadLine();
            // A missing file or null input throws, ending the program.
            Console.WriteLine(File.ReadAllText(path));
        }
    }
}
