using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Support_900.Tests
{
    /// <summary>
    /// A program a test runs beside the one under test: started, waited for until it logs its
    /// ready line, its output lines kept, and ended.
    /// </summary>
    sealed class LoggedProcess : IDisposable
    {
        readonly Process process;
        readonly List<string> log = new List<string>();
        /// <summary>
        /// The output reader threads set this event, and the constructor waits on it.
        /// </summary>
        readonly ManualResetEvent ready = new ManualResetEvent(false);
        readonly string readyLine;

        public LoggedProcess(string file, string arguments, string readyLine)
        {
            this.readyLine = readyLine;
            process = new Process
            {
                StartInfo = new ProcessStartInfo(file, arguments)
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                }
            };
            // Standard output and standard error feed the same log, so the ready line may arrive
            // on either stream.
            process.OutputDataReceived += (sender, e) => Add(e.Data);
            process.ErrorDataReceived += (sender, e) => Add(e.Data);
            process.Start();
            // Asynchronous line reading can begin only after Start; lines then arrive on pool
            // threads through the two handlers.
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            // The timeout message carries every line logged so far, to show why the ready line
            // never came.
            if (!ready.WaitOne(30000))
                throw new TimeoutException(file + " " + arguments + " did not start: " + string.Join("\n", Log));
        }

        void Add(string line)
        {
            // A null line marks the end of that stream.
            if (line == null)
                return;
            // Handlers for the two streams run on other threads, so this lock is shared with Log.
            lock (log)
                log.Add(line);
            if (line.Contains(readyLine))
                ready.Set();
        }

        public string[] Log
        {
            // Returns a copy, so callers can search it while new lines keep arriving.
            get { lock (log) return log.ToArray(); }
        }

        public bool HasExited
        {
            get { return process.HasExited; }
        }

        public void Dispose()
        {
            // Kills the process only if it is still running, then waits at most 5 seconds for it
            // to end.
            if (!process.HasExited)
            {
                process.Kill();
                process.WaitForExit(5000);
            }
        }
    }

    /// <summary>
    /// Runs the I-900 stand-in (stubs/I900) on a pseudo-terminal for one test, and keeps the lines it logs.
    /// </summary>
    sealed class InstrumentStandIn : IDisposable
    {
        /// <summary>
        /// one port per checkout, so test runs of two checkouts do not meet
        /// </summary>
        public static readonly string Port = "/tmp/i900-test-" + (RepositoryRoot().GetHashCode() & 0xFFFF);
        readonly LoggedProcess process;

        public InstrumentStandIn(params string[] options)
        {
            string exe = Path.Combine(RepositoryRoot(), "stubs", "I900", "bin", "Debug", "net48", "I900.exe");
            process = new LoggedProcess("mono", "\"" + exe + "\" " + Port + " " + string.Join(" ", options), "ready on");
        }

        public string[] Log
        {
            get { return process.Log; }
        }

        public bool HasExited
        {
            get { return process.HasExited; }
        }

        public static string RepositoryRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // TrimEnd drops a trailing slash so GetDirectoryName yields the parent:
            // "/r/tests/bin/" becomes "/r/tests/bin" and then "/r/tests".
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        public void Dispose()
        {
            process.Dispose();
            for (int i = 0; i < 50 && File.Exists(Port); i++)
                Thread.Sleep(100);
        }
    }
}
