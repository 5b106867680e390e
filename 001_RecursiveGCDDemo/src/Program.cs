/*
 * Prints the greatest common divisor of 32 and 24 in both argument orders, found recursively by
 * Euclid's algorithm; each prints 8.
 */
using System;

namespace RecursiveGCDDemo
{   
    class Program
    {
        static void Main(string[] args)
        {   
            Console.WriteLine(GCD(32, 24));
            Console.WriteLine(GCD(24, 32));
        }

        static int GCD(int first, int second)
        {   
            // A zero second argument throws DivideByZeroException here.
            if (first % second == 0)
            {
                return second;
            }
            // GCD(24, 32) recurses as GCD(32, 24), then GCD(24, 8), returning 8.
            return GCD(second, first % second);
        }
    }
}
