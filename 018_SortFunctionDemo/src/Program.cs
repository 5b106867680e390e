/*
 * Sorts eleven fixed integers ascending in place, then prints each on its own line.
 */
using System;


namespace SortFunctionDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            int[] data = new int[] { 10, 0, 9, 1, 8, 2, 7, 3, 6, 4, 5 };


            // Reorders data itself, so the loop prints 0 through 10.
            Array.Sort(data);


            foreach (var i in data)
            {
                Console.WriteLine(i);
            }


        }
    }
}
