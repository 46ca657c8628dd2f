/*
 * Converts between CSV text and DataTable objects and renders tables as fixed-width text.
 * Delimiter, HeaderRow and the quoting flags are set on the instance first and are then read by
 * the conversions, so one configured helper serves both reading and writing. Text is read either
 * by NcCSVParser from a string passed in, or by TextFieldParser from the CSVDokument given to the
 * constructor. TableToCSV writes the other way, and the fixed-width output relies on every column
 * being an NcFesteBreiteDataColumn. The parameterless CSVToTable and TableToCSV rethrow failures
 * as NexException, keeping the original as inner exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Microsoft.VisualBasic.FileIO;
using System.Text;
using GalmeVio.Framework.General.Exceptions;

namespace GalmeVio.Framework.Interface.CSVConnector
{
    public class ParserSetupException : ApplicationException
    {
        public ParserSetupException() { }

        public ParserSetupException(string strMessage) : base(strMessage) { }
    }

    public class NcCSVDateiHelper
    {
        /// <summary>
        /// Only CSVToTable(string) reads this, passing it to NcCSVParser.UseTextQualifier; the
        /// TextFieldParser path always treats quoted fields as enclosed.
        /// </summary>
        bool mTextQualifierBenutzer = true;
        /// <summary>
        /// With the default true, every data row written by TableToCSV keeps a Delimiter after its
        /// last field; the header line never does.
        /// </summary>
        bool mReiheMitDelimiterAbschliessen = true;

        /// <summary>
        /// The parameterless CSVToTable also accepts larger values as the zero-based index of the
        /// header record, while CSVToTable(string) only tells 0 apart from everything else.
        /// </summary>
        int mvHeaderRow = -1;

        //-1 = no header , 0 = header exists


        public NcCSVDateiHelper() { }

        public NcCSVDateiHelper(string pCSVDokument)
        {
            this.CSVDokument = pCSVDokument;
        }

        /// <summary>
        /// Set only through the constructor and read only by the parameterless CSVToTable.
        /// </summary>
        public string CSVDokument { get; private set; }

        public int HeaderRow
        {
            get { return mvHeaderRow; }
            set { mvHeaderRow = value; }
        }

        public int DataRow1 { get; set; }


        /// <summary>
        /// Must be exactly one character for CSVToTable(string); the other methods use it as a
        /// string, and TableToCSV appends it after every field.
        /// </summary>
        public string Delimiter { get; set; }

        public bool ReiheMitDelimiterAbschliessen
        {
            get { return mReiheMitDelimiterAbschliessen; }
            set { mReiheMitDelimiterAbschliessen = value; }
        }

        public int MaxRows { get; set; }

        public bool TextQualifierBenutzer
        {
            get { return mTextQualifierBenutzer; }
            set { mTextQualifierBenutzer = value; }
        }

        public DataTable CSVToTable(string tmpInputString)
        {
            NcCSVParser parser = new NcCSVParser(new StringReader(tmpInputString));
            // Convert.ToChar throws for null or for any string whose length is not one, so ";"
            // works but ";;" does not.
            parser.ColumnDelimiter = new char[] { System.Convert.ToChar(this.Delimiter) };
            // Records are split only on line feeds.
            parser.RowDelimiter = new char[] { '\n' };
            // Only 0 turns the first record into column names here; any other HeaderRow leaves
            // FirstRowHasHeader at the parser's default.
            if (this.HeaderRow == 0)
            {
                parser.FirstRowHasHeader = true;
            }
            parser.UseTextQualifier = TextQualifierBenutzer;

            DataTable tmpTable = parser.GetDataTable();
            return tmpTable;
        }

        /// <summary>
        /// Joins the lines with line feeds: for a and b it builds a line feed plus a, then adds a
        /// line feed plus b, and TrimStart removes the leading line feed. Because TrimStart removes
        /// every leading line feed, leading empty entries vanish as well, so an empty entry
        /// followed by b yields just b.
        /// </summary>
        private string StringAusListe(List<string> pCSVListe)
        {
            string tmpCSVString = string.Empty;

            foreach (string tmpCSVZeile in pCSVListe)
            {
                tmpCSVString = string.Format("{0}\n{1}", tmpCSVString, tmpCSVZeile);
            }

            tmpCSVString = tmpCSVString.TrimStart(new char[] { '\n' });
            return tmpCSVString;
        }

        /// <summary>
        /// Returns null for an empty list and the single table itself for one entry. Otherwise the
        /// first table is changed in place, DataTable.Merge adds each later table's rows into it,
        /// and that same instance is returned.
        /// </summary>
        private DataTable TabellenZusammenFuegen(List<DataTable> pTabellen)
        {
            if (pTabellen.Count <= 0)
            {
                return null;
            }

            if (pTabellen.Count == 1)
            {
                return pTabellen[0];
            }

            DataTable tmpErgebnisTabelle = null;

            foreach (DataTable tmpTabelle in pTabellen)
            {
                if (tmpErgebnisTabelle == null)
                {
                    tmpErgebnisTabelle = tmpTabelle;
                }
                else
                {
                    tmpErgebnisTabelle.Merge(tmpTabelle);
                }
            }

            return tmpErgebnisTabelle;
        }


        /// <summary>
        /// Reads every record of CSVDokument into memory first, keyed by its position, then builds
        /// the columns from HeaderRow and turns each later record into a row. A null or empty
        /// document gives null, while a document without records gives a table with no columns.
        /// </summary>
        public DataTable CSVToTable()
        {
            try
            {
                if (string.IsNullOrEmpty(this.CSVDokument))
                {
                    return null;
                }

                DataTable oTable = new DataTable();

                using (StringReader stringReader = new StringReader(this.CSVDokument))
                {
                    TextFieldParser fieldParser = new TextFieldParser(stringReader);

                    // Quoted fields may contain the Delimiter and line breaks without being split.
                    fieldParser.HasFieldsEnclosedInQuotes = true;
                    fieldParser.SetDelimiters(Delimiter);

                    int tmpRowsGesamt = 0;
                    Dictionary<int, List<string>> tmpDictAlleZeilen = new Dictionary<int, List<string>>();
                    while (!fieldParser.EndOfData)
                    {
                        // Reih enthält alle einzelne Eintrage
                        List<string> tmpVariablenListe = fieldParser.ReadFields().ToList();
                        tmpDictAlleZeilen.Add(tmpRowsGesamt, tmpVariablenListe);
                        tmpRowsGesamt++;
                    }

                    fieldParser.Close();

                    if (tmpDictAlleZeilen.Count <= 0)
                    {
                        return oTable;
                    }

                    // Without a header the column count comes from the first record; for example,
                    // three fields give "Spalte 1" to "Spalte 3".
                    if (HeaderRow == -1)
                    {
                        LeereSpaltenErstellen(ref oTable, tmpDictAlleZeilen[0].Count);
                    }
                    else if (HeaderRow > -1 && tmpDictAlleZeilen.Count >= HeaderRow + 1)
                    {
                        SpaltenErstellen(ref oTable, tmpDictAlleZeilen[HeaderRow]);
                    }

                    // Data starts right after the header, so records before a header index are
                    // skipped. With HeaderRow 1 and four records, record 1 names the columns,
                    // records 2 and 3 become rows and record 0 is ignored. With -1 the loop starts
                    // at record 0.
                    for (int i = (HeaderRow + 1); i < tmpDictAlleZeilen.Count; i++)
                    {
                        List<string> tmpListiMitSpalten = tmpDictAlleZeilen[i];
                        DataRow row = oTable.NewRow();
                        for (int iColumn = 0; iColumn < tmpListiMitSpalten.Count; iColumn++)
                        {
                            // Fields beyond the column count are dropped; a shorter record leaves
                            // its remaining columns at DBNull.
                            if (iColumn <= row.Table.Columns.Count - 1)
                            {
                                row[iColumn] = tmpListiMitSpalten[iColumn];
                            }
                        }

                        oTable.Rows.Add(row);
                    }
                }

                return oTable;
            }
            catch (Exception ex)
            {
                throw new NexException(ex.Message, ex);
            }
        }


        private void LeereSpaltenErstellen(ref DataTable pTabelle, int pAnzahl)
        {
            for (int i = 1; i <= pAnzahl; i++)
            {
                pTabelle.Columns.Add(string.Format("Spalte {0}", i));
            }
        }

        private void SpaltenErstellen(ref DataTable pTabelle, List<string> pSpaltenUeberschriften)
        {
            foreach (string tmpSpalte in pSpaltenUeberschriften)
            {
                pTabelle.Columns.Add(tmpSpalte);
            }
        }

        /// <summary>
        /// Doubles single quotes and strips double quotes, so it's "x" becomes it''s x; null passes
        /// through as null.
        /// </summary>
        private string CleanString(string sLine)
        {
            try
            {
                if (sLine == null)
                {
                    return null;
                }
                sLine = sLine.Replace("'", "''");
                sLine = sLine.Replace("\"", "");
                return sLine;
            }
            catch (Exception ex)
            {
                throw new NexException(ex.Message, ex);
            }
        }

        private void CreateColumns(DataTable oTable, string sLine)
        {
            try
            {
                int iColumnCounter = 0;
                // This is a plain split on Delimiter, so quoted fields that contain the Delimiter
                // are cut apart.
                string[] sSplitted = sLine.Split(new string[] { Delimiter }, StringSplitOptions.None);
                for (int i = 0; i < sSplitted.Length; i++)
                {
                    string sColumnName = string.Empty;

                    // Without a header every column gets a generated name; for example, the third
                    // field gives ColName_2.
                    if (mvHeaderRow != -1)
                    {
                        sColumnName = sSplitted[i];
                    }

                    if (sColumnName.Trim().Length == 0)
                    {
                        sColumnName = string.Format("ColName_{0}", i.ToString());
                    }


                    // A name that already exists is replaced by ColName_ followed by the current
                    // column count plus 100, for example ColName_103 when three columns exist.
                    iColumnCounter = oTable.Columns.Count + 100;
                    while (oTable.Columns.Contains(sColumnName))
                    {
                        sColumnName = string.Format("ColName_{0}", iColumnCounter.ToString());
                    }

                    DataColumn oColumn = new DataColumn(sColumnName, Type.GetType("System.String"));
                    oTable.Columns.Add(oColumn);
                }
            }
            catch (Exception ex)
            {
                throw new NexException(ex.Message, ex);
            }
        }


        /// <summary>
        /// Quotes either no field or every field, never just the ones that need it.
        /// </summary>
        public string TableToCSV(DataTable dvData, bool bExcludeTitles, bool pFeldinhalteInAnfuehrungszeichen)
        {
            return TableToCSV(dvData, bExcludeTitles, pFeldinhalteInAnfuehrungszeichen, false);
        }


        /// <summary>
        /// Returns null for a null table; otherwise writes an optional caption line and one line
        /// per row. With pFeldinhalteInAnfuehrungszeichen false nothing is quoted. With it true,
        /// every field is quoted unless pNurFelderInAnfuehrungszeichenWennBenoetigt limits quoting
        /// to fields that require it. Captions are always written unquoted.
        /// </summary>
        public string TableToCSV(DataTable dvData, bool bExcludeTitles, bool pFeldinhalteInAnfuehrungszeichen, bool pNurFelderInAnfuehrungszeichenWennBenoetigt)
        {
            try
            {
                if (dvData == null)
                {
                    return null;
                }
                StringBuilder sBuilder = new StringBuilder();
                StringBuilder sBuffer;
                StringWriter oOut;
                sBuffer = new StringBuilder();
                oOut = new StringWriter(sBuffer);
                if (!bExcludeTitles)
                {
                    foreach (DataColumn dcDataColumn in dvData.Columns)
                    {
                        sBuilder.AppendFormat("{0}{1}", dcDataColumn.Caption, Delimiter);
                    }
                    // Removes the Delimiter appended after the last caption, so the header line
                    // ends without one regardless of ReiheMitDelimiterAbschliessen.
                    sBuilder.Length--;
                    oOut.WriteLine(sBuilder.ToString());
                }

                for (int iRow = 0; iRow < dvData.Rows.Count; iRow++)
                {
                    // Clearing per row also discards the caption text, which has already been
                    // written to oOut.
                    sBuilder.Length = 0;
                    for (int iCols = 0; iCols < dvData.Columns.Count; iCols++)
                    {
                        // DBNull converts to an empty string here.
                        string tmpInhalt = Convert.ToString(dvData.Rows[iRow][iCols]);
                        if (pFeldinhalteInAnfuehrungszeichen)
                        {
                            if (!pNurFelderInAnfuehrungszeichenWennBenoetigt)
                            {
                                if (tmpInhalt.Contains("\""))
                                {
                                    // Embedded quotes are doubled before the field is wrapped in
                                    // quotes.
                                    tmpInhalt = tmpInhalt.Replace("\"", "\"\"");
                                }
                                sBuilder.AppendFormat("\"{0}\"{1}", Convert.ToString(tmpInhalt), Delimiter);
                            }
                            else //nur Felder in anfuehrungszeichen wen benoetigt
                            {
                                
                                if (tmpInhalt.Contains("\""))
                                {
                                    tmpInhalt = tmpInhalt.Replace("\"", "\"\"");
                                }


                                // Quoting is needed for a double quote, CR, LF, ';' or the
                                // Delimiter, e.g. a"b becomes "a""b" and x;y becomes "x;y".
                                if (tmpInhalt.Contains("\"") || tmpInhalt.Contains("\n") || tmpInhalt.Contains("\r") || tmpInhalt.Contains(";")
                                    || (!string.IsNullOrEmpty(Delimiter) && tmpInhalt.Contains(Delimiter)))
                                {
                                    sBuilder.AppendFormat("\"{0}\"{1}", Convert.ToString(tmpInhalt), Delimiter);
                                }
                                else
                                {
                                    sBuilder.AppendFormat("{0}{1}", Convert.ToString(dvData.Rows[iRow][iCols]), Delimiter);
                                }
                            }
                        }
                        else
                        {
                            sBuilder.AppendFormat("{0}{1}", Convert.ToString(dvData.Rows[iRow][iCols]), Delimiter);
                        }
                    }
                    // With fields a and b and Delimiter ";", the row reads a;b; by default and a;b
                    // when this flag is false.
                    if (!ReiheMitDelimiterAbschliessen)
                    {
                        sBuilder.Length--; //Remork der letzrte Delimiter
                    }
                    // WriteLine ends each line with the writer's NewLine, which is
                    // Environment.NewLine by default.
                    oOut.WriteLine(sBuilder.ToString());
                }
                oOut.Flush();
                oOut.Close();
                return sBuffer.ToString();
            }
            catch (Exception ex)
            {
                throw new NexException(ex.Message, ex);
            }
        }


        /// <summary>
        /// Benötigt: NcFesteBreiteDataColumn
        /// </summary>
        /// <param name="pTabelle"></param>
        /// <returns></returns>
        public string TabelleZuCSVMitFesterBreiteWandeln(DataTable pTabelle)
        {
            // Concatenates each column's GetValue output with no separator and ends every row with
            // AppendLine. The column check happens per cell, so a table without rows returns an
            // empty string even if it has plain DataColumns; with rows, the first plain column
            // raises NexException.
            StringBuilder tmpBuilder = new StringBuilder();

            foreach (DataRow tmpReih in pTabelle.Rows)
            {
                StringBuilder tmpReihBuilder = new StringBuilder();
                foreach (DataColumn tmpColumn in pTabelle.Columns)
                {
                    string tmpString = string.Empty;

                    object tmpObjekt = tmpReih[tmpColumn];

                    if (tmpColumn is NcFesteBreiteDataColumn)
                    {
                        NcFesteBreiteDataColumn tmpFesteBreitColumn = tmpColumn as NcFesteBreiteDataColumn;

                        // DBNull values reach the else branch and become an empty string through
                        // ToString, the same result as null.
                        if (tmpObjekt == null)
                        {
                            tmpString = tmpFesteBreitColumn.GetValue(string.Empty);
                        }
                        else
                        {
                            tmpString = tmpFesteBreitColumn.GetValue(tmpObjekt.ToString());
                        }
                    }
                    else
                    {
                        throw new NexException("Tabelle enthält Spalte ohne feste Breite!");
                    }


                    tmpReihBuilder.Append(tmpString);
                }

                tmpBuilder.AppendLine(tmpReihBuilder.ToString());
            }

            return tmpBuilder.ToString();
        }
    }
}
