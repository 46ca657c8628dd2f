// Stand-in for the remote-desktop client (rdp.exe) that the RenviTia CloudConnector carries as the
// resource "rdp", writes to %TEMP%\rdp.exe and starts with /v: /u: /p: and the options. The real
// client is a host program that isn't here: this one connects nowhere, it records the arguments it
// got, one per line, in "<its own path>.aufruf.txt" (e.g. /tmp/rdp.exe.aufruf.txt) and prints them.
using System;
using System.IO;
using System.Reflection;

namespace RdpClient
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string protokoll = Assembly.GetExecutingAssembly().Location + ".aufruf.txt";
            File.WriteAllLines(protokoll + ".neu", args);
            // Erst vollstaendig schreiben, dann umbenennen: wer wartet, liest nie eine halbe Datei.
            File.Delete(protokoll);
            File.Move(protokoll + ".neu", protokoll);
            foreach (string argument in args)
                Console.WriteLine(argument);
            return 0;
        }
    }
}
