/*
 * Reads a minimum and a maximum integer from the console, then prints one random integer from
 * minimum up to, but excluding, maximum.
 */
using System;

namespace RangeRandomDemo
{
    class Program
    {
        static void Main(string[] args)
        {            
            Console.Write("Enter minimum : ");
            int minimum = Convert.ToInt32(Console.ReadLine());
            Console.Write("Enter maximum : ");
            int maximum = Convert.ToInt32(Console.ReadLine());

            Random ran = new Random();
            // Throws if minimum exceeds maximum; equal bounds always return minimum.
            Console.WriteLine(ran.Next(minimum, maximum));            
        }
    }
}
