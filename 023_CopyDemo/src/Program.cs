/*
 * Prompts for two paths on the console and copies the first file to the second.
 */
using System;
using System.IO;

namespace CopyDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("Enter source address : ");
            string sourceFile = Console.ReadLine();

            Console.Write("Enter destination address : ");
            string destinationFile = Console.ReadLine();

            // Throws if the destination file already exists.
            File.Copy(sourceFile, destinationFile);
        }
    }
}
