using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO;
using System.Globalization;

using GalmeVio.Framework.General.Drucken;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.General.Drucken.PDF
{
    /// <summary>
    /// Stellt Funktionalität zum Ausgeben von PDF-Dateien auf auf einem Drucker zur Verfügung. 
    /// </summary>
    public class NcPDFDrucker
    {
        private string mEinstellung = string.Empty;
        private NcPropPDFDrucker mPropPDFDrucker;
        private NiVorgang mVorgang;
        private bool mAutomatisiert;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcPDFDrucker(
            NiVorgang pVorgang,
            string pEinstellung,
            bool pAutomatisiert
        )
        {
            mVorgang = pVorgang;
            mEinstellung = pEinstellung;
            mAutomatisiert = pAutomatisiert;
        }

        /// <summary>
        /// Zeigt den Einstellungen-Dialog an
        /// </summary>
        public void EinstellungenAnzeigen(
        Control pParentControl
        )
        {
            NcPDFDruckerEinstellungen lcPDFAusgabeEinstellungen = new NcPDFDruckerEinstellungen(mVorgang, mEinstellung);
            lcPDFAusgabeEinstellungen.ShowDialog();
        }

        /// <summary>
        /// Druckt eine PDF-Datei auf dem Drucker
        /// </summary>
        /// <param name="pDateiPfad">Datei, die gedruckt werden soll</param>
        /// <param name="pNamePrintjob">Name des Jobs, welcher im Drucker angezeigt wird</param>
        public void PDFDrucken(string pDateiPfad, string pNamePrintjob)
        {
            // A missing file aborts the whole call before any profile is read.
            if (!File.Exists(pDateiPfad))
            {
                throw new NexDateiException(mVorgang, string.Format(Texte.ID_74, pDateiPfad));
            }

            mPropPDFDrucker = new NcPropPDFDrucker(mVorgang, mEinstellung);

            // One print run per saved profile. A failing profile is logged and the remaining ones
            // still print, and with no profiles nothing is printed and no error is raised.
            foreach (string lcProfilname in mPropPDFDrucker.DruckProfile)
            {
                try
                {
                    NcPropPDFDrucker lcPropPDFProfil = new NcPropPDFDrucker(mVorgang, mEinstellung, lcProfilname);
                    // The profile name is appended to the job name, e.g. job "Beleg" and profile
                    // "A" give "Beleg (A)".
                    PDFDruckProfilDrucken(lcPropPDFProfil, pDateiPfad, pNamePrintjob + " (" + lcProfilname + ")");
                }
                catch (Exception e)
                {
                    NcEnvironment.Log.Error(mVorgang, e, mAutomatisiert, Texte.ID_75, e.Message);
                }
            }
        }

        /// <summary>
        /// Maskiert einen Wert, der in Anführungszeichen als Kommandozeilenargument übergeben wird
        /// </summary>
        private static string ArgumentMaskieren(string pWert)
        {
            // Prepares a value for use between double quotes on a Windows command line. Null or
            // empty values are returned unchanged.
            if (string.IsNullOrEmpty(pWert))
            {
                return pWert;
            }

            // Each quote is escaped and the backslashes directly before it are doubled. For
            // example a"b becomes a\"b, and a\"b becomes a\\\"b.
            string lcWert = Regex.Replace(pWert, "(\\\\*)\"", "$1$1\\\"");
            // Trailing backslashes are doubled so that the closing quote added by the caller is
            // not escaped. For example C:\dir\ becomes C:\dir\\.
            return Regex.Replace(lcWert, "(\\\\+)$", "$1$1");
        }

        /// <summary>
        /// Builds the argument list for one profile and starts the external printer tool. Options
        /// left at "Standard" or their neutral value are omitted, so the tool's own defaults apply.
        /// </summary>
        private void PDFDruckProfilDrucken(NcPropPDFDrucker pPropPDFDrucker, string pPDFDateiPfad, string pNamePrintjob)
        {
            List<string> lcArgumente = new List<string>();

            //Determiniert den Name des Tasks (-t myprint)
            lcArgumente.Add(String.Format("-t \"{0}\"", ArgumentMaskieren(pNamePrintjob)));

            //Determiniert den (Ziel-)Drucker (-p myprinter)
            //Standard=Keine Angabe, da das der Default Wert der DLL ist
            if (!string.IsNullOrEmpty(pPropPDFDrucker.Drucker) && pPropPDFDrucker.Drucker != "Standard")
            {
                lcArgumente.Add(String.Format("-p \"{0}\"", ArgumentMaskieren(pPropPDFDrucker.Drucker)));
            }

            //Specifies the bin number from which to get the paper (-bn Papertray)
            //Standard=Keine Angabe, da das der Default Wert der DLL ist
            if (!string.IsNullOrEmpty(pPropPDFDrucker.PapierQuelle) && pPropPDFDrucker.PapierQuelle != "Standard")
            {
                lcArgumente.Add(String.Format("-bn \"{0}\"", ArgumentMaskieren(pPropPDFDrucker.PapierQuelle)));
            }

            //Specifies the range of the pages to print (-rn 0-1,3-5,7)
            if (pPropPDFDrucker.DruckbereichManuellFestlegen &&
                !string.IsNullOrEmpty(pPropPDFDrucker.ManuellerDruckbereich))
            {
                lcArgumente.Add(String.Format("-rn \"{0}\"", ArgumentMaskieren(pPropPDFDrucker.ManuellerDruckbereich)));
            }

            //Specifies whether to print landscape or portrait the "PrintPageRange" document only 
            //for landscape documents ("-pp "Landscape" (-pp Landscape or portrait)
            if (pPropPDFDrucker.AusrichtungenDruckbereich != NeAusrichtungenDruckbereich.Beliebig)
            {
                if (pPropPDFDrucker.AusrichtungenDruckbereich == NeAusrichtungenDruckbereich.Hochformat)
                {
                    lcArgumente.Add("-pp \"portrait\"");
                }
                else
                {
                    lcArgumente.Add("-pp \"landscape\"");
                }
            }

            //Specifies the number of copies to print (-Numcopy 1)
            if (pPropPDFDrucker.AnzahlKopien != 1)
            {
                // Any count other than 1 is passed on unchanged.
                lcArgumente.Add(String.Format("-NumCopy {0}", pPropPDFDrucker.AnzahlKopien));
            }

            //Specifies the pagesize of printing (-ps Letter (-ps A2))
            if (pPropPDFDrucker.Papiergroesse != NePapiergroessen.Standard)
            {
                // The enum member name is passed as the paper size, so renaming a member of
                // NePapiergroessen changes the argument sent to the tool.
                lcArgumente.Add(String.Format("-ps \"{0}\"", pPropPDFDrucker.Papiergroesse.ToString()));
            }

            //Specifies the printer output for landscape or portrait mode (-o "portrait")
            if (pPropPDFDrucker.AusrichtungenFormat != NeAusrichtungenFormat.Standard)
            {
                if (pPropPDFDrucker.AusrichtungenFormat == NeAusrichtungenFormat.Hochformat)
                {
                    lcArgumente.Add("-o \"portrait\"");
                }
                else
                {
                    lcArgumente.Add("-o \"landscape\"");
                }
            }

            //Specifies the x coordinate for printing starts at an intended point on the page (10 (-xo 10))
            if (pPropPDFDrucker.RandLinks != 0)
            {
                // Margins are passed only when non-zero. Negative values are passed as well.
                lcArgumente.Add(String.Format("-xo {0}", pPropPDFDrucker.RandLinks));
            }

            //Specifies the y coordinate for printing starts at an intended point on the page (-10 (-yo -10))
            if (pPropPDFDrucker.RandOben != 0)
            {
                lcArgumente.Add(String.Format("-yo {0}", pPropPDFDrucker.RandOben));
            }

            //Specifies the quality for printing (-q "high"...)
            //Legen Sie die Druckqualität (-q "High" bis zu ENTWURF) fest.
            if (pPropPDFDrucker.Qualitaet != NeQualitaeten.Standard)
            {
                // A quality without a case here adds no argument.
                switch (pPropPDFDrucker.Qualitaet)
                {
                    case NeQualitaeten.Hoch:
                        lcArgumente.Add("-q \"high\"");
                        break;
                    case NeQualitaeten.Mittel:
                        lcArgumente.Add("-q \"medium\"");
                        break;
                    case NeQualitaeten.Niedrig:
                        lcArgumente.Add("-q \"low\"");
                        break;
                    case NeQualitaeten.Entwurf:
                        lcArgumente.Add("-q \"draft\"");
                        break;
                    default:
                        break;
                }
            }

            //Specifies the resolution for printing (-dpi 300 | -dpi "600x600" etc.
            if (!string.IsNullOrEmpty(pPropPDFDrucker.Aufloesung) && pPropPDFDrucker.Aufloesung != "Standard")
            {
                lcArgumente.Add(String.Format("-dpi \"{0}\"", ArgumentMaskieren(pPropPDFDrucker.Aufloesung)));
            }

            //Falls Duplexdruck aktiviert ist
            if (pPropPDFDrucker.Duplexdruck != NeDuplex.Aus)
            {
                //Specifies "horizontal" or "vertical" duplex for printing (-d "horizontal")
                if (pPropPDFDrucker.Duplexdruck == NeDuplex.Horizontal)
                {
                    lcArgumente.Add("-d \"horizontal\"");
                }
                else
                {
                    lcArgumente.Add("-d \"vertical\"");
                }
            }

            //Skalierung wird angepasst
            if (pPropPDFDrucker.Skalierung != NeSkalierung.Aus)
            {
                //Specifies the scale of printing or "fitpage" (-s "fitpage" or -s 1 ~ )
                if (pPropPDFDrucker.Skalierung == NeSkalierung.AnPapiergroesseAnpassen)
                {
                    lcArgumente.Add("-s \"fitpage\"");
                }
                else
                {
                    // FaktorSkalierung is a percentage, converted to a factor rounded to two
                    // decimals, e.g. 85 gives 0.85.
                    lcArgumente.Add(String.Format(CultureInfo.InvariantCulture, "-s \"{0}\"", Math.Round(Convert.ToDouble(pPropPDFDrucker.FaktorSkalierung) / 100, 2)));
                }
            }

            // The tool is expected at
            // <ProgrammVerzeichnis>\extern\TotalPDFPrinterX\PDFPrinterX.exe.
            String lcAbsoluterPfad = Path.Combine(NcEnvironment.ProgrammVerzeichnis, "extern");
            lcAbsoluterPfad = Path.Combine(lcAbsoluterPfad, "TotalPDFPrinterX");
            lcAbsoluterPfad = Path.Combine(lcAbsoluterPfad, "PDFPrinterX.exe");

            // The PDF path is always the first argument, and the options follow in the order they
            // were added.
            string lcArgumentString = String.Format("\"{0}\"", pPDFDateiPfad);

            foreach (String lcZeileArg in lcArgumente)
            {
                lcArgumentString = String.Format("{0} {1}", lcArgumentString, lcZeileArg);
            }

            // This returns once the process has started and does not wait for printing. Failures
            // inside the tool therefore never reach the per-profile catch in PDFDrucken.
            Process.Start(
                new ProcessStartInfo(lcAbsoluterPfad)
                {
                    Verb = "RenviTia Printjob",
                    Arguments = lcArgumentString,
                    CreateNoWindow = true,
                    RedirectStandardOutput = true,
                    UseShellExecute = false
                }
            );
        }
    }
}
