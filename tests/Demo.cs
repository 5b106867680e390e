using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Xunit;

namespace Tests
{
    // Starts a built program as its user does, "dotnet Name.dll" from the test's output folder, in
    // a fresh temporary working folder; a program still running when the test ends is killed.
    internal sealed class Demo : IDisposable
    {
        private static readonly TimeSpan Limit = TimeSpan.FromSeconds(20);
        private readonly Process process = new Process();

        public Demo(string name, params string[] arguments)
        {
            Folder = Directory.CreateTempSubdirectory().FullName;
            StartInfo.FileName = "dotnet";
            StartInfo.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, name + ".dll"));
            foreach (string argument in arguments)
            {
                StartInfo.ArgumentList.Add(argument);
            }
            StartInfo.WorkingDirectory = Folder;
            StartInfo.RedirectStandardInput = true;
            StartInfo.RedirectStandardOutput = true;
            StartInfo.RedirectStandardError = true;
        }

        public string Folder { get; }

        public ProcessStartInfo StartInfo => process.StartInfo;

        public int ExitCode => process.ExitCode;

        // With input, writes it all and closes standard input; without, leaves it open for WriteLine.
        public void Start(string input = null)
        {
            process.Start();
            process.BeginErrorReadLine();
            if (input != null)
            {
                process.StandardInput.Write(input);
                process.StandardInput.Close();
            }
        }

        public void WriteLine(string line)
        {
            process.StandardInput.WriteLine(line);
            process.StandardInput.Flush();
        }

        public string ReadLine()
        {
            Task<string> line = process.StandardOutput.ReadLineAsync();
            Assert.True(line.Wait(Limit), "no output line within " + Limit);
            return line.Result;
        }

        // Everything the program still writes until it ends.
        public string Finish()
        {
            Task<string> rest = process.StandardOutput.ReadToEndAsync();
            Assert.True(rest.Wait(Limit) && process.WaitForExit(Limit), "the program did not end within " + Limit);
            return rest.Result;
        }

        public void Dispose()
        {
            if (!process.HasExited)
            {
                process.Kill(true);
                process.WaitForExit();
            }
            process.Dispose();
            Directory.Delete(Folder, true);
        }
    }
}
