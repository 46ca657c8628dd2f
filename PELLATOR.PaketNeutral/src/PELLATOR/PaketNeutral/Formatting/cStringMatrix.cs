/*
 * Builds a plain-text table from named columns and rows of string cells, giving each column a
 * fixed width. Columns keep their insertion order. AddColumn also adds the column to every
 * existing row, and NewRow creates a row with all current columns set to empty strings.
 * GetMatrixLines finds the widest entry per column (header included), builds one composite format
 * string and formats the header and every row with it. It then frames them with dash lines as long
 * as the longest line. PresentIn writes these lines into a text box in a monospaced font so the
 * columns line up.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace PELLATOR.PaketNeutral.Formatting
{
    public class cStringMatrix
    {
        private List<string> mColumns;
        private List<cMatrixRow> mRows;

        public cStringMatrix()
        {
            mColumns = new List<string>();
            mRows = new List<cMatrixRow>();
        }

        public void AddColumn(string name)
        {
            // A duplicate name throws from the rows' dictionary Add when rows exist. With no rows
            // it throws later, from GetColumnContentLength or NewRow.
            this.mColumns.Add(name);
            foreach (cMatrixRow row in mRows)
            {
                row.AddColumn(name);
            }
        }

        public cMatrixRow NewRow()
        {
            // The row takes the columns present now; columns added later reach it through
            // AddColumn's loop.
            cMatrixRow returnRow = new cMatrixRow(this.mColumns.ToArray());
            this.mRows.Add(returnRow);

            return returnRow;
        }

        public List<string> GetMatrixLines()
        {
            Dictionary<string, int> columnContentLength = this.GetColumnContentLength();
            string format = this.GetFormatString(columnContentLength);
            string headerRow = this.GetHeaderRow(format);
            List<string> dataRows = this.GetDataRows(format);
            // Built last because its length depends on the longest formatted line.
            string separationRow = this.GetSeparationRow(headerRow, dataRows);

            List<string> returnResult = new List<string>();
            // Output order is dash line, header, dash line, one line per row, dash line, so a
            // table with no rows yields four lines.
            returnResult.Add(separationRow);
            returnResult.Add(headerRow);
            returnResult.Add(separationRow);
            returnResult.AddRange(dataRows);
            returnResult.Add(separationRow);

            return returnResult;
        }

        public void PresentIn(TextBoxBase textBox)
        {
            this.PresentIn(textBox, null);
        }

        public void PresentIn(TextBoxBase textBox, Font font)
        {
            if (font != null)
            {
                textBox.Font = font;
            }
            else
            {
                // Without a font, an 8-point generic monospace font is used, since the space
                // padding only aligns with equal-width characters.
                textBox.Font = new Font(FontFamily.GenericMonospace, 8.0f);
            }

            StringBuilder sb = new StringBuilder();
            List<string> allLines = this.GetMatrixLines();
            foreach (string s in allLines)
            {
                sb.AppendLine(s);
            }

            textBox.Text = sb.ToString();
        }

        private string GetSeparationRow(string headerRow, List<string> dataRows)
        {
            List<string> allLines = new List<string>();
            allLines.Add(headerRow);
            allLines.AddRange(dataRows);
            int lineLength = this.GetLongestLineLength(allLines);
            return new string('-', lineLength);
        }

        private int GetLongestLineLength(List<string> allLines)
        {
            int returnLength = 0;
            foreach (string s in allLines)
            {
                if (s.Length > returnLength) returnLength = s.Length;
            }
            return returnLength;
        }

        /// <summary>
        /// Each column becomes an alignment item padded to its width. Every column is left-aligned
        /// except the last of two or more, which is right-aligned. Example: Name (width 5) and Qty
        /// (width 3) give "| {0,-5} | {1,3} |", so the cells Apple and 7 render as "| Apple |   7
        /// |".
        /// </summary>
        private string GetFormatString(Dictionary<string, int> eachMaxColumnContentLength)
        {
            string formatString = string.Empty;
            int colNumber = 0;
            foreach (string col in mColumns)
            {
                int maxWidth = eachMaxColumnContentLength[col];
                // A single column gets both the opening and the closing border in one item.
                if (mColumns.Count == 1)
                {
                    formatString += "| {" + colNumber + ",-" + maxWidth + "} |";
                }
                else if (colNumber != mColumns.Count - 1)
                {
                    formatString += "| {" + colNumber + ",-" + maxWidth + "} ";
                }
                else
                {
                    formatString += "| {" + colNumber + "," + maxWidth + "} |";
                }

                colNumber++;
            }

            return formatString;
        }

        private string GetHeaderRow(string format)
        {
            // Header names fill the same format as the data, so they are padded to the same
            // widths.
            return string.Format(format, mColumns.ToArray());
        }

        private List<string> GetDataRows(string format)
        {
            List<string> matrixContent = new List<string>();
            foreach (cMatrixRow row in mRows)
            {
                List<string> rowValues = new List<string>();
                foreach (string col in mColumns)
                {
                    string cellContent = row.GetValue(col);
                    rowValues.Add(cellContent);
                }
                matrixContent.Add(string.Format(format, rowValues.ToArray()));
            }

            return matrixContent;
        }

        /// <summary>
        /// A column's width is the longest of its header name and every cell in that column. A null
        /// stored through SetValue makes the Length read throw.
        /// </summary>
        private Dictionary<string, int> GetColumnContentLength()
        {
            Dictionary<string, int> eachMaxColumnContentLength = new Dictionary<string, int>();
            
            //columns must be in dictionary from beginning (column header)
            foreach (string col in mColumns)
            {
                int maxContentLength = 0;
                // Always true for a non-empty name, so the starting width is simply the header
                // length.
                if (col.Length > maxContentLength)
                {
                    maxContentLength = col.Length;
                }

                eachMaxColumnContentLength.Add(col, maxContentLength);
            }

            //calculate max length (content + header)
            foreach (string col in mColumns)
            {
                int maxContentLength = eachMaxColumnContentLength[col];
                foreach (cMatrixRow row in mRows)
                {
                    string cellContent = row.GetValue(col);
                    if (cellContent.Length > maxContentLength)
                    {
                        maxContentLength = cellContent.Length;
                    }
                }

                eachMaxColumnContentLength[col] = maxContentLength;
            }

            return eachMaxColumnContentLength;
        }

        /// <summary>
        /// One table row, mapping each column name to its cell text. Every column starts as an
        /// empty string.
        /// </summary>
        public class cMatrixRow
        {
            private Dictionary<string, string> mColumns;

            private cMatrixRow()
            {
            }

            public cMatrixRow(params string[] columnNames)
            {
                mColumns = new Dictionary<string, string>();
                foreach (string col in columnNames)
                {
                    mColumns.Add(col, string.Empty);
                }
            }

            public void AddColumn(string columnName)
            {
                mColumns.Add(columnName, string.Empty);
            }

            public void SetValue(string columnName, string value)
            {
                // The indexer adds an unknown name to this row only, so that value never appears
                // in the rendered table.
                mColumns[columnName] = value;
            }

            public string GetValue(string columnName)
            {
                // Throws KeyNotFoundException for a name this row does not hold.
                return mColumns[columnName];
            }
        }
    }
}
