// Stand-in for the phone: `AndroidHost [script]` starts the app from its launcher, then reads
// commands from the script file (or standard input) and prints what each did. While it waits for a
// line, the main loop keeps running, as the phone's would.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using Android.Headless;

namespace AndroidHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length > 0 && !File.Exists(args[0]))
            {
                Console.Error.WriteLine("No script file " + args[0]);
                return 1;
            }
            var host = new Host();
            try
            {
                Console.Write(host.Start());
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("The app did not start: " + e);
                return 1;
            }

            var script = args.Length > 0 ? File.OpenText(args[0]) : Console.In;
            var echo = args.Length > 0 || Console.IsInputRedirected;
            if (!echo) Console.WriteLine(Host.Usage);
            var lines = new BlockingCollection<string>();
            new Thread(() =>
            {
                string line;
                while ((line = script.ReadLine()) != null) lines.Add(line);
                lines.CompleteAdding();
            }) { IsBackground = true }.Start();

            while (!host.Quit)
            {
                if (!echo) Console.Write("> ");
                string line;
                while (!lines.TryTake(out line, 0))
                {
                    if (lines.IsCompleted) { line = null; break; }
                    Device.Pump(50);
                }
                if (line == null) break;
                if (echo && line.Trim().Length > 0) Console.WriteLine("> " + line);
                Console.Write(host.Execute(line));
            }
            // Background work of the app (timers, listeners) ends with the process.
            Environment.Exit(0);
            return 0;
        }
    }
}
