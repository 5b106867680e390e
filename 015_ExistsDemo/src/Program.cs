/*
 * Repeatedly prompts for a filename and prints whether that file exists, until the process is
 * stopped.
 */
using System;
using System.IO;
 
namespace ExistsDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            while (true)
            {
                Console.Write("Enter filename : ");
                string s = Console.ReadLine();
                // File.Exists prints False, not an exception, for directories, invalid paths or
                // null.
                Console.WriteLine(File.Exists(s));
            }
        }
    }
}
