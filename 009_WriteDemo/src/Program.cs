/*
 * Asks at the console for a file name and a line of text, then saves the text there.
 */
namespace WriteDemo
{
    using System;
    using System.IO;


    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("Enter filename : ");
            string fileName = Console.ReadLine();
            Console.Write("Enter content : ");
            string contents = Console.ReadLine();
            // Creates the file, or replaces everything already in it.
            File.WriteAllText(fileName, contents);
        }
    }
}
