/*
 * Downloads an RSS feed, from the NEWS_FEED_URL environment variable or a built-in default, reads
 * the whole body into one string, and prints the text of each title element that a regular
 * expression finds, one per line.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Net;

namespace NewsDemo
{
    class Program
    {
        static void Main(string[] args)
        {
            //create a request    
            WebRequest request = WebRequest.Create(Environment.GetEnvironmentVariable("NEWS_FEED_URL") ?? "https://en.isna.ir/rss");

            //get response stream    
            WebResponse response = request.GetResponse();
            Stream data = response.GetResponseStream();
            StreamReader sr = new StreamReader(data);
            //Get complete stream in a string    
            string strResponse = sr.ReadToEnd();
            sr.Close();
            // The capture group holds the text between the tags.
            string pattern = "<title>(.*)</title>";
            //get all item titles    
            MatchCollection matches = Regex.Matches(strResponse, pattern);
            foreach (Match match in matches)
            {
                // Group 1 prints without the surrounding tags.
                Console.WriteLine(match.Groups[1]);
            }
        }
    }
}
