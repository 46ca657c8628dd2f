// Stand-in for the external command-line PDF printer (TotalPDFPrinterX, PDFPrinterX.exe) that GalmeVio starts per print profile.
// It prints nothing: it checks the PDF and records the job (file and options) as one line in printjobs.txt beside the
// program (or in the file named by PDFPRINTER_JOURNAL). Usage: PDFPrinterX.exe "file.pdf" [-t "job"] [-p "printer"] ...
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace PdfPrinter
{
    public static class Program
    {
        private static readonly string[] Optionen = { "-t", "-p", "-bn", "-rn", "-pp", "-NumCopy", "-ps", "-o", "-xo", "-yo", "-q", "-dpi", "-d", "-s" };

        public static int Main(string[] args)
        {
            string journal = Environment.GetEnvironmentVariable("PDFPRINTER_JOURNAL");
            if (string.IsNullOrEmpty(journal))
                journal = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printjobs.txt");
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: PDFPrinterX \"file.pdf\" [options]");
                return 2;
            }
            var eintrag = new List<string> { "file=" + args[0] };
            for (int i = 1; i < args.Length; i++)
            {
                if (!Optionen.Contains(args[i], StringComparer.OrdinalIgnoreCase) || i + 1 >= args.Length)
                {
                    Console.Error.WriteLine("unknown option or missing value: " + args[i]);
                    return 2;
                }
                eintrag.Add(args[i].TrimStart('-') + "=" + args[++i]);
            }
            string fehler = null;
            if (!File.Exists(args[0])) fehler = "file not found";
            else using (var f = File.OpenRead(args[0]))
            {
                var kopf = new byte[5];
                if (f.Read(kopf, 0, 5) < 5 || Encoding.ASCII.GetString(kopf) != "%PDF-") fehler = "not a PDF file";
            }
            eintrag.Add("status=" + (fehler ?? "printed"));
            // Several print jobs can run at once: a lock file (created exclusively) lets one writer append at a time.
            string sperre = journal + ".lock";
            for (int versuch = 0; ; versuch++)
            {
                try
                {
                    using (new FileStream(sperre, FileMode.CreateNew, FileAccess.Write, FileShare.None, 1, FileOptions.DeleteOnClose))
                        File.AppendAllText(journal, string.Join("\t", eintrag) + Environment.NewLine);
                    break;
                }
                catch (IOException) when (versuch < 200)
                {
                    System.Threading.Thread.Sleep(25);
                }
            }
            if (fehler != null) Console.Error.WriteLine(fehler);
            return fehler == null ? 0 : 1;
        }
    }
}
