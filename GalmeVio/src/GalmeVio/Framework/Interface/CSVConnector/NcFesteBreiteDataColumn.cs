/*
 * A DataColumn that also carries a width, an alignment and a padding character. GetValue applies
 * them to cut or pad text to that width for the fixed-width output of NcCSVDateiHelper.
 */
using System.Data;
using GalmeVio.Framework.General.Exceptions;

namespace GalmeVio.Framework.Interface.CSVConnector
{
    public class NcFesteBreiteDataColumn : DataColumn
    {
        public int SpaltenBreite { get; private set; }

        public NeTextAusrichtung TextAusrichtung { get; private set; }

        public char ZeichenZumAuffuellen { get; private set; }

        public NcFesteBreiteDataColumn(string pName, int pSpaltenBreite, NeTextAusrichtung pTextAusrichtung, char pZeichenZumAuffuellen)
            : base(pName)
        {
            SpaltenBreite = pSpaltenBreite;
            TextAusrichtung = pTextAusrichtung;
            ZeichenZumAuffuellen = pZeichenZumAuffuellen;
        }

        /// <summary>
        /// Longer text is cut to its first SpaltenBreite characters. Shorter text is padded on the
        /// right when left-aligned and on the left when right-aligned; for example, width 5 with
        /// '0' turns 42 into 00042 when right-aligned, and cuts 1234567 to 12345. Any other
        /// alignment leaves short text as it is.
        /// </summary>
        public string GetValue(string pWert)
        {
            string tmpWert = pWert;

            if (tmpWert.Length > SpaltenBreite)
            {
                tmpWert = tmpWert.Substring(0, SpaltenBreite);
            }
            else if (tmpWert.Length < SpaltenBreite)
            {
                if (TextAusrichtung == NeTextAusrichtung.Linksbuendig)
                {
                    tmpWert = tmpWert.PadRight(SpaltenBreite, ZeichenZumAuffuellen);
                }
                else if (TextAusrichtung == NeTextAusrichtung.Rechtsbuendig)
                {
                    tmpWert = tmpWert.PadLeft(SpaltenBreite, ZeichenZumAuffuellen);
                }
            }
            return tmpWert;
        }
    }
}
