/*
 * Repeatedly reads an integer from the console and prints whether it occurs in a fixed array,
 * scanning linearly and stopping at the first match; the loop never exits.
 */
using System;

namespace SearchDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            int[] arr = { 10, 85, 69, 32, 45, 7, 1, 2, 0 };
            while (true)
            {

                Console.Write("Enter number to search : ");
                int no = Convert.ToInt32(Console.ReadLine());
                // This default is kept unless the scan finds a match; entering 7 prints "Exists",
                // entering 3 prints "Not exists !".
                string result = "Not exists !";

                foreach(int item in arr)
                {
                    if(item == no)
                    {
                        result = "Exists";
                        break;
                    }
                }
                Console.WriteLine(result);
            }
        }
    }
}
