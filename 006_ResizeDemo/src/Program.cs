/*
 * Reads names from the console until end of input or "exit", growing an array by one slot per
 * name, sorting it, and printing the whole list each time.
 */
using System;

namespace ResizeDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            string[] names = new String[0];
            while (true)
            {
                Console.Write("Enter new name : ");
                string name = Console.ReadLine();

                // ReadLine returns null at end of input, so closed or redirected input also ends
                // the loop.
                if (name == null || name == "exit") return;

                // Resize copies into a new array one longer, leaving the last slot for the new
                // name.
                Array.Resize<string>(ref names, names.Length + 1);
                names[names.Length - 1] = name;
                Array.Sort(names);

                foreach(string s in names)
                {
                    Console.WriteLine(s);
                }
            }
        }
    }
}
