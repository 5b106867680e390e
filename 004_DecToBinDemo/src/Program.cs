using System;

namespace DecToBinDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("Enter decimal number : ");
            int n = Convert.ToInt32(Console.ReadLine());
            // A negative number prints as a minus sign before the binary of its magnitude.
            string sign = n < 0 ? "-" : "";
            string res = "";
            while (n!= 0)
            {
                // Remainders arrive least significant first, so each is prepended; 6 yields 0,1,1,
                // giving "110". A negative n gives remainders of 0 or -1, so their absolute
                // value is written.
                res = Convert.ToString(Math.Abs(n % 2)) + res;
                n = n / 2;
            }
            // Zero skips the loop entirely, leaving res empty.
            if (res == "")
                res = "0";
            Console.WriteLine(sign + res);
        }
    }
}
