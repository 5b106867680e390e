/*
 * Prompts for an address, fetches it with one request and prints the whole response body to the
 * console.
 */
using System;
using System.Net;
using System.IO;
namespace ResponseDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("Enter address : ");
            string s = Console.ReadLine();

            // Create picks the request type from the address scheme.
            WebRequest objrequest = WebRequest.Create(s);
            WebResponse objresponse = objrequest.GetResponse();

            Stream stream = objresponse.GetResponseStream();
            StreamReader sr = new StreamReader(stream);

            Console.WriteLine(sr.ReadToEnd());
            // Closing the reader also closes the response stream.
            sr.Close();
        }
    }
}
