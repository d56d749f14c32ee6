// Stand-in for the I-900 instrument, for running Support-900 on a machine without one.
//
// It makes a socat pseudo-terminal pair, <port> for the program and <port>.device for itself,
// and answers the program's frames over it from a simulated instrument state. The host
// stand-ins in stubs/Host show the instrument as plugged in while <port> exists. SHUTDOWN powers
// it off: socat ends, <port> disappears and the stand-in exits.
//
//   mono I900.exe [port] [--taiwan] [--empty-db] [--silent] [--silent-from=NAME] [--split] [--flags=TEXT]
//
//   port        the program's end of the link; default $I900_PORT, else /tmp/i900
//   --taiwan    a custom (Taiwan) instrument: version 1.0.4120, customer TW, language ZH
//   --empty-db  start with an empty service database
//   --silent    read and log every request but answer nothing (time-out tests)
//   --silent-from=NAME  answer until the first request NAME (e.g. GET_SDB_RECORD), then nothing
//   --split     send the end of each frame's checksum a moment after the rest
//   --flags=TEXT  start with TEXT as the information page's flags (a number, or text the
//               program must refuse)

using System;

namespace I900_StandIn
{
    class Program
    {
        static int Main(string[] args)
        {
            string port = null;
            bool taiwan = false;
            bool emptyDatabase = false;
            bool silent = false;
            bool split = false;
            string flags = null;
            string silentFrom = null;

            foreach (string arg in args)
            {
                if (arg == "--taiwan")
                    taiwan = true;
                else if (arg == "--empty-db")
                    emptyDatabase = true;
                else if (arg == "--silent")
                    silent = true;
                else if (arg == "--split")
                    split = true;
                else if (arg.StartsWith("--flags="))
                    flags = arg.Substring("--flags=".Length);
                else if (arg.StartsWith("--silent-from="))
                    silentFrom = arg.Substring("--silent-from=".Length);
                else if (arg.StartsWith("-") || port != null)
                {
                    Console.Error.WriteLine("usage: mono I900.exe [port] [--taiwan] [--empty-db] [--silent] [--silent-from=NAME] [--split] [--flags=TEXT]");
                    return 2;
                }
                else
                    port = arg;
            }
            if (port == null)
                port = Environment.GetEnvironmentVariable("I900_PORT");
            if (string.IsNullOrEmpty(port))
                port = "/tmp/i900";

            PtyLink link = new PtyLink(port);
            link.Split = split;
            try
            {
                link.Start();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("I-900 stand-in: " + ex.Message);
                link.Stop();
                return 1;
            }
            Console.CancelKeyPress += (sender, e) => link.Stop();

            Instrument instrument = new Instrument(link, taiwan, emptyDatabase, silent);
            if (flags != null)
                instrument.SetFlags(flags);
            instrument.SetSilentFrom(silentFrom);
            Console.WriteLine("I-900 stand-in ready on " + port
                + (taiwan ? " (Taiwan)" : "") + (emptyDatabase ? " (empty database)" : "") + (silent ? " (silent)" : ""));

            while (!instrument.PoweredOff)
            {
                Frame frame = link.ReadFrame();
                if (frame == null)
                {
                    Console.WriteLine("I-900 stand-in: port closed");
                    break;
                }
                Console.WriteLine("<- " + Instrument.Code(frame.Command)
                    + (frame.Payload.Length > 0 ? " " + Instrument.Printable(frame.Payload) : ""));
                try
                {
                    instrument.Handle(frame);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("   failed: " + ex.Message);
                }
            }

            link.Stop();
            Console.WriteLine("I-900 stand-in powered off");
            return 0;
        }
    }
}
