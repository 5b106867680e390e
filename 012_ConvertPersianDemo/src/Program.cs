/*
 * Reads a date from the console and prints its Persian calendar year/month/day.
 */
using System;
using System.Globalization;

namespace ConvertPersianDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("Enter date : ");
            // Parsing follows the current culture and throws FormatException on unreadable text.
            var m = Convert.ToDateTime(Console.ReadLine());
            var p = new PersianCalendar();
            Console.WriteLine("{0}/{1}/{2}",p.GetYear(m),p.GetMonth(m),p.GetDayOfMonth(m));
        }
    }
}
