/*
 * Writes the name of every drive the system reports to the console, one per line.
 */
using System;
using System.IO;

namespace DriveDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            foreach (DriveInfo driveInfo in DriveInfo.GetDrives())
            {
                Console.WriteLine(driveInfo.Name);
            }
        }
    }
}
