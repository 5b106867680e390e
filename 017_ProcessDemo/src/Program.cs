/*
 * Prints the name of every process on the local machine, one per line.
 */
using System;
using System.Diagnostics;

namespace ProcessDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            foreach (Process ps in Process.GetProcesses())
            {
                Console.WriteLine(ps.ProcessName);
            }
        }
    }
}
