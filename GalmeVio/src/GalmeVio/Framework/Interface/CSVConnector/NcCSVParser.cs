using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace GalmeVio.Framework.Interface.CSVConnector
{
    /// <summary>
    /// Zerlegt getrennten Text in eine DataTable. Mit UseTextQualifier dürfen Felder in Anführungszeichen stehen;
    /// darin gelten Spalten- und Zeilentrenner als Text und "" als ein Anführungszeichen.
    /// </summary>
    public class NcCSVParser
    {
        /// <summary>
        /// GetDataTable reads this reader to its end and does not dispose it. A second call
        /// therefore sees no text and returns an empty table.
        /// </summary>
        private readonly TextReader mReader;

        public NcCSVParser(TextReader pReader)
        {
            mReader = pReader;
        }

        public char[] ColumnDelimiter { get; set; } = { ';' };
        public char[] RowDelimiter { get; set; } = { '\n' };
        public bool FirstRowHasHeader { get; set; }
        public bool UseTextQualifier { get; set; } = true;

        /// <summary>
        /// Liest den ganzen Text. Ohne Kopfzeile heißen die Spalten "Spalte 1" bis "Spalte n"; leere Zeilen werden übersprungen.
        /// </summary>
        public DataTable GetDataTable()
        {
            var lTabelle = new DataTable();
            List<List<string>> lZeilen = ZeilenLesen(mReader.ReadToEnd());
            if (lZeilen.Count == 0) return lTabelle;

            // The column count is the longest row, header included. For rows with 2 and 3 fields
            // the table gets 3 columns, and the shorter row's third cell stays DBNull.
            int lAnzahl = lZeilen.Max(z => z.Count);
            for (int i = 0; i < lAnzahl; i++)
            {
                // An empty header cell falls back to "Spalte n". So does a name already used,
                // which DataTable compares case-insensitively: a header "A;a" gives "A" and
                // "Spalte 2".
                string lName = FirstRowHasHeader && i < lZeilen[0].Count && lZeilen[0][i].Length > 0 ? lZeilen[0][i] : string.Format("Spalte {0}", i + 1);
                lTabelle.Columns.Add(lTabelle.Columns.Contains(lName) ? string.Format("Spalte {0}", i + 1) : lName);
            }
            foreach (List<string> lZeile in lZeilen.Skip(FirstRowHasHeader ? 1 : 0))
            {
                DataRow lRow = lTabelle.NewRow();
                for (int i = 0; i < lZeile.Count; i++) lRow[i] = lZeile[i];
                lTabelle.Rows.Add(lRow);
            }
            return lTabelle;
        }

        private List<List<string>> ZeilenLesen(string pText)
        {
            var lZeilen = new List<List<string>>();
            var lZeile = new List<string>();
            var lFeld = new StringBuilder();
            bool lInQualifier = false, lFeldGequotet = false;
            for (int i = 0; i < pText.Length; i++)
            {
                char c = pText[i];
                if (lInQualifier)
                {
                    // Inside quotes, "" yields one quote character. A single quote closes the
                    // quoted part, and any characters after it are appended to the same field.
                    if (c == '"' && i + 1 < pText.Length && pText[i + 1] == '"') { lFeld.Append('"'); i++; }
                    else if (c == '"') lInQualifier = false;
                    else lFeld.Append(c);
                }
                else if (UseTextQualifier && c == '"' && lFeld.Length == 0 && !lFeldGequotet)
                {
                    lInQualifier = lFeldGequotet = true;
                }
                else if (ColumnDelimiter.Contains(c))
                {
                    lZeile.Add(lFeld.ToString());
                    lFeld.Clear();
                    lFeldGequotet = false;
                }
                else if (RowDelimiter.Contains(c))
                {
                    ZeileAbschliessen(lZeilen, ref lZeile, lFeld, lFeldGequotet);
                    lFeldGequotet = false;
                }
                else if (!(c == '\r' && !RowDelimiter.Contains('\r') && (i + 1 == pText.Length || RowDelimiter.Contains(pText[i + 1]))))
                {
                    lFeld.Append(c);
                }
            }
            ZeileAbschliessen(lZeilen, ref lZeile, lFeld, lFeldGequotet);
            return lZeilen;
        }

        private static void ZeileAbschliessen(List<List<string>> pZeilen, ref List<string> pZeile, StringBuilder pFeld, bool pFeldGequotet)
        {
            // A line with no characters is skipped. A line holding only "" or only a delimiter
            // still counts as a row.
            if (pZeile.Count > 0 || pFeld.Length > 0 || pFeldGequotet)
            {
                pZeile.Add(pFeld.ToString());
                pZeilen.Add(pZeile);
            }
            // pZeile is passed by ref because the list just stored must be replaced by a new one,
            // not cleared.
            pZeile = new List<string>();
            pFeld.Clear();
        }
    }
}
