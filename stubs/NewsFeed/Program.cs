// Stand-in for the news agency's RSS server that 013_NewsDemo reads: it listens on the address
// given as its first argument and answers every request with an RSS 2.0 feed of the other
// arguments as headlines, until it is stopped.
using System;
using System.Net;
using System.Security;
using System.Text;

namespace NewsFeed
{
    class Program
    {
        static void Main(string[] args)
        {
            StringBuilder feed = new StringBuilder();
            feed.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<rss version=\"2.0\">\n<channel>\n");
            feed.Append("<title>News feed</title>\n");
            for (int i = 1; i < args.Length; i++)
            {
                feed.Append("<item>\n<title>" + SecurityElement.Escape(args[i]) + "</title>\n</item>\n");
            }
            feed.Append("</channel>\n</rss>\n");
            byte[] body = Encoding.UTF8.GetBytes(feed.ToString());

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(args[0]);
            listener.Start();
            Console.WriteLine("Listening on " + args[0]);
            while (true)
            {
                HttpListenerResponse response = listener.GetContext().Response;
                response.ContentType = "application/rss+xml; charset=utf-8";
                response.ContentLength64 = body.Length;
                response.OutputStream.Write(body, 0, body.Length);
                response.Close();
            }
        }
    }
}
