/*
 * End-to-end tests that run each demo program through Demo and check the exact text it prints, the
 * files it leaves in its temporary folder, or its exit code. Most tests hand all input to Start,
 * so the program meets end of input after it, and then collect everything with Finish. Interactive
 * tests keep input open and trade lines through WriteLine and ReadLine. The news and response
 * tests first start the NewsFeed server through StartFeed and point the demo at its address.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    public class DemoTests
    {
        [Fact]
        public void RecursiveGcdPrintsEightBothWays()
        {
            using Demo demo = new Demo("RecursiveGCDDemo");
            // An empty string still closes standard input, so a program that reads gets end of
            // input instead of blocking.
            demo.Start("");
            Assert.Equal("8\n8\n", demo.Finish());
        }

        [Fact]
        public void GameIsWonByHalvingTheRange()
        {
            using Demo demo = new Demo("GameDemo");
            // No input here, so standard input stays open for the guessing loop below.
            demo.Start();
            int low = 0;
            int high = 99;
            // Binary search over 0 to 99: 100 values need at most seven halvings because 2^7 = 128
            // ≥ 100.
            for (int guesses = 1; ; guesses++)
            {
                Assert.True(guesses <= 7, "no win within seven guesses");
                // First guess is (0 + 99) / 2 = 49; after "Smaller" the range becomes 0 to 48 and
                // the next guess is 24.
                int guess = (low + high) / 2;
                demo.WriteLine(guess.ToString());
                string answer = demo.ReadLine();
                if (answer == "Guess the number : You win")
                {
                    break;
                }
                if (answer == "Guess the number : Smaller")
                {
                    high = guess - 1;
                }
                else
                {
                    Assert.Equal("Guess the number : Bigger", answer);
                    low = guess + 1;
                }
            }
            // After a win the program must print nothing more and end by itself.
            Assert.Equal("", demo.Finish());
            Assert.Equal(0, demo.ExitCode);
        }

        [Fact]
        public void BlinkRedrawsItsLine()
        {
            using Demo demo = new Demo("BlinkDemo");
            demo.Start("");
            for (int i = 0; i < 3; i++)
            {
                // Only three lines are read; the program is not waited for, and disposing the Demo
                // kills it.
                Assert.EndsWith("Press any key to continue...", demo.ReadLine());
            }
        }

        [Theory]
        [InlineData("6", "110")]
        [InlineData("0", "0")]
        [InlineData("-6", "-110")]
        public void DecToBinConverts(string number, string binary)
        {
            using Demo demo = new Demo("DecToBinDemo");
            demo.Start(number + "\n");
            // Prompts end without a newline, so the answer follows on the same line, for example
            // "-6" gives "-110".
            Assert.Equal("Enter decimal number : " + binary + "\n", demo.Finish());
        }

        [Fact]
        public void RangeRandomStaysBelowMaximum()
        {
            using Demo demo = new Demo("RangeRandomDemo");
            demo.Start("5\n8\n");
            // The regex anchors the whole output, so any extra text fails the match.
            Match match = Regex.Match(demo.Finish(), "^Enter minimum : Enter maximum : ([0-9]+)\n$");
            Assert.True(match.Success);
            // InRange is inclusive, so with minimum 5 and maximum 8 the value 8 itself fails: the
            // maximum is exclusive.
            Assert.InRange(int.Parse(match.Groups[1].Value), 5, 7);
        }

        // The list ends at "exit" or at the end of input.
        [Theory]
        [InlineData("ResizeDemo", "exit\n")]
        [InlineData("StringSortDemo", "exit\n")]
        [InlineData("ResizeDemo", "")]
        [InlineData("StringSortDemo", "")]
        public void NamesPrintSortedUntilExit(string name, string end)
        {
            using Demo demo = new Demo(name);
            // Four cases: both programs, each ended either by "exit" or by closing input.
            demo.Start("bob\nalice\n" + end);
            // Both endings must produce this identical text.
            Assert.Equal("Enter new name : bob\nEnter new name : alice\nbob\nEnter new name : ", demo.Finish());
            Assert.Equal(0, demo.ExitCode);
        }

        [Fact]
        public void DriveListsRoot()
        {
            using Demo demo = new Demo("DriveDemo");
            demo.Start("");
            // One output line must be exactly "/", the root folder on Unix-like systems.
            Assert.Contains("/", demo.Finish().Split('\n'));
        }

        [Fact]
        public void RecursiveReversePrintsReversed()
        {
            using Demo demo = new Demo("RecursiveReverseDemo");
            demo.Start("");
            Assert.Equal("aravqdnil\n", demo.Finish());
        }

        [Fact]
        public void WriteStoresTheContent()
        {
            using Demo demo = new Demo("WriteDemo");
            // The relative filename lands in demo.Folder because that is the program's working
            // folder.
            demo.Start("note.txt\nhello there\n");
            Assert.Equal("Enter filename : Enter content : ", demo.Finish());
            // The stored text has no trailing newline: the line break that ends the input is not
            // written.
            Assert.Equal("hello there", File.ReadAllText(Path.Combine(demo.Folder, "note.txt")));
        }

        [Fact]
        public void ReadPrintsTheFile()
        {
            using Demo demo = new Demo("ReadDemo");
            // The file is created before Start so it exists when the program looks for it.
            File.WriteAllText(Path.Combine(demo.Folder, "note.txt"), "hello there");
            demo.Start("note.txt\n");
            Assert.Equal("Enter filename : hello there\n", demo.Finish());
        }

        [Fact]
        public void FormatPrintsTheSum()
        {
            using Demo demo = new Demo("FormatDemo");
            demo.Start("");
            Assert.Equal("10+100=110\n", demo.Finish());
        }

        [Fact]
        public void ConvertPersianGivesNewYear()
        {
            using Demo demo = new Demo("ConvertPersianDemo");
            demo.Start("2024-03-20\n");
            // The test expects 20 March 2024 to print as day 1 of month 1 of year 1403.
            Assert.Equal("Enter date : 1403/1/1\n", demo.Finish());
        }

        [Fact]
        public void NewsPrintsTheFeedTitles()
        {
            using Demo feed = StartFeed(out string address, "Rain in the north", "Markets open higher");
            using Demo demo = new Demo("NewsDemo");
            // The feed address reaches this program through the environment, which must be set
            // before Start.
            demo.StartInfo.Environment["NEWS_FEED_URL"] = address;
            demo.Start("");
            // The channel title comes first, then the item titles in the order they were passed to
            // StartFeed.
            Assert.Equal("News feed\nRain in the north\nMarkets open higher\n", demo.Finish());
        }

        [Fact]
        public void ExistsTellsFilesApart()
        {
            using Demo demo = new Demo("ExistsDemo");
            File.WriteAllText(Path.Combine(demo.Folder, "here.txt"), "");
            // The second line is empty, an empty filename, which must report False.
            demo.Start("here.txt\n\n");
            Assert.Equal("Enter filename : True", demo.ReadLine());
            Assert.Equal("Enter filename : False", demo.ReadLine());
        }

        [Fact]
        public void SearchFindsOnlyListedNumbers()
        {
            using Demo demo = new Demo("SearchDemo");
            // 85 is expected in the program's list and 3 is not.
            demo.Start("85\n3\n");
            Assert.Equal("Enter number to search : Exists", demo.ReadLine());
            Assert.Equal("Enter number to search : Not exists !", demo.ReadLine());
        }

        [Fact]
        public void ProcessListsDotnet()
        {
            using Demo demo = new Demo("ProcessDemo");
            demo.Start("");
            // Demo starts programs through "dotnet", so at least this demo's own process carries
            // that name.
            Assert.Contains("dotnet", demo.Finish().Split('\n'));
        }

        [Fact]
        public void SortFunctionPrintsAscending()
        {
            using Demo demo = new Demo("SortFunctionDemo");
            demo.Start("");
            // Range(0, 11) yields 0 through 10, one per line.
            Assert.Equal(string.Concat(Enumerable.Range(0, 11).Select(i => i + "\n")), demo.Finish());
        }

        [Fact]
        public void DeleteRemovesTheFile()
        {
            using Demo demo = new Demo("DeleteDemo");
            string path = Path.Combine(demo.Folder, "gone.txt");
            File.WriteAllText(path, "");
            demo.Start("gone.txt\n");
            // Finish waits for the program to end before the file is checked.
            demo.Finish();
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void MultiThreadInterleavesBothThreads()
        {
            using Demo demo = new Demo("MultiThreadDemo");
            demo.Start("");
            // Thread order is not fixed, so the test only requires both words somewhere in four
            // lines.
            string[] lines = { demo.ReadLine(), demo.ReadLine(), demo.ReadLine(), demo.ReadLine() };
            Assert.Contains("First", lines);
            Assert.Contains("Second", lines);
        }

        [Fact]
        public void TryParseAsksAgainUntilANumber()
        {
            using Demo demo = new Demo("TryParseDemo");
            // "abc" is rejected and the prompt repeats; 12 then prints its square, 144.
            demo.Start("abc\n12\n");
            Assert.Equal("Enter number : Enter number : 144\n", demo.Finish());
        }

        [Fact]
        public void ResponsePrintsTheAnswer()
        {
            using Demo feed = StartFeed(out string address, "Rain in the north", "Markets open higher");
            using Demo demo = new Demo("ResponseDemo");
            demo.Start(address + "\n");
            string output = demo.Finish();
            // The response body is printed unchanged, so it starts with the feed server's exact
            // XML header.
            Assert.StartsWith("Enter address : <?xml version=\"1.0\" encoding=\"utf-8\"?>\n<rss version=\"2.0\">\n", output);
            Assert.Contains("<title>Rain in the north</title>\n</item>\n<item>\n<title>Markets open higher</title>", output);
        }

        [Fact]
        public void CopyNeverOverwrites()
        {
            using Demo first = new Demo("CopyDemo");
            string source = Path.Combine(first.Folder, "source.txt");
            string copy = Path.Combine(first.Folder, "copy.txt");
            File.WriteAllText(source, "one");
            first.Start("source.txt\ncopy.txt\n");
            first.Finish();
            Assert.Equal(0, first.ExitCode);
            Assert.Equal("one", File.ReadAllText(copy));

            File.WriteAllText(source, "two");
            using Demo again = new Demo("CopyDemo");
            // This Demo has its own working folder, so full paths point it at the first run's
            // files.
            again.Start(source + "\n" + copy + "\n");
            again.Finish();
            Assert.NotEqual(0, again.ExitCode);
            // The copy keeps "one" instead of the new "two", and the nonzero exit code marks the
            // refusal.
            Assert.Equal("one", File.ReadAllText(copy));
        }

        // Starts the stand-in feed server on a free port of this machine and waits until it listens.
        private static Demo StartFeed(out string address, params string[] headlines)
        {
            // Port 0 asks the system for any free port, which is read back and released for the
            // server to bind.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            address = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            // NewsFeed takes the address as its first argument and the headlines after it.
            Demo feed = new Demo("NewsFeed", new[] { address }.Concat(headlines).ToArray());
            feed.Start();
            // The server prints this line only after its listener has started, so requests made
            // afterwards are not refused.
            Assert.Equal("Listening on " + address, feed.ReadLine());
            return feed;
        }
    }
}
