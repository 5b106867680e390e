using System;

namespace DecToBinDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("Enter decimal number : ");
            int n = Convert.ToInt32(Console.ReadLine());
            string res = "";
            while (n!= 0)
            {
                // Remainders arrive least significant first, so each is prepended; 6 yields 0,1,1,
                // giving "110".
                res = Convert.ToString(n % 2) + res;
                n = n / 2;
            }
            // Zero skips the loop entirely, leaving res empty.
            if (res == "")
                res = "0";
            Console.WriteLine(res);
        }
    }
}
