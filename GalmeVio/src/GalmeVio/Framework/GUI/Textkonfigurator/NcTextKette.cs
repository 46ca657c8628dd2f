using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using GalmeVio.Common.TOs;

namespace GalmeVio.Framework.GUI.TextKonfigurator
{
    /// <summary>
    /// Text aus festen Texten und Variablen ("Typ -> Feld") des Textkonfigurators
    /// (Textkonfigurator2). Serialisiert wird jedes Attribut als eigenes XML-Dokument, getrennt
    /// durch "&amp;!devide?&amp;"; dieses Format liest auch NcTextKonfigurator
    /// (AlteXMLKonfigurationConvertieren).
    /// </summary>
    public class NcTextKette
    {
        private const string cTrenner = "&!devide?&";
        private const string cLeerzeichen = "<Leerzeichen>";
        private static readonly XmlSerializer cSerializer = new XmlSerializer(typeof(NcTextAttribut));

        public NcTextKette(int pMaxLaenge) : this(pMaxLaenge, null)
        {
        }

        public NcTextKette(int pMaxLaenge, List<NcTextAttribut> pTextAttribute)
        {
            MaxLaenge = pMaxLaenge;
            TextAttribute = pTextAttribute ?? new List<NcTextAttribut>();
        }

        /// <summary>
        /// Höchstlänge des Textes im Editor.
        /// </summary>
        public int MaxLaenge { get; private set; }

        public List<NcTextAttribut> TextAttribute { get; private set; }

        public void TextAttributHinzufuegen(NcTextAttribut pTextAttribut)
        {
            TextAttribute.Add(pTextAttribut);
        }

        public string Serialisieren()
        {
            List<string> lTeile = new List<string>();
            foreach (NcTextAttribut lAttribut in TextAttribute)
            {
                using (StringWriter lSchreiber = new StringWriter(CultureInfo.InvariantCulture))
                {
                    cSerializer.Serialize(lSchreiber, lAttribut);
                    lTeile.Add(lSchreiber.ToString());
                }
            }
            return string.Join(cTrenner, lTeile.ToArray());
        }

        /// <summary>
        /// Ersetzt die Attribute durch die serialisierten; leerer Text ergibt eine leere Kette.
        /// </summary>
        public void DeSerialisierung(string pSerialisiert)
        {
            TextAttribute.Clear();
            if (string.IsNullOrEmpty(pSerialisiert))
                return;

            foreach (string lTeil in Regex.Split(pSerialisiert, Regex.Escape(cTrenner)))
            {
                if (string.IsNullOrWhiteSpace(lTeil))
                    continue;
                using (XmlReader lLeser = XmlReader.Create(new StringReader(lTeil), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    TextAttribute.Add((NcTextAttribut)cSerializer.Deserialize(lLeser));
                }
            }
        }

        /// <summary>
        /// Setzt den Text zusammen; eine Variable "Typ -> Feld" liest das Feld des ersten TO,
        /// dessen Typname ohne "NcTo"/"NiTo" gleich Typ ist (sonst leer).
        /// </summary>
        public string TextZusammensetzen(List<NiTo> pVariablen)
        {
            string lText = string.Empty;
            foreach (NcTextAttribut lAttribut in TextAttribute)
            {
                if (lAttribut.AttributTyp == NeTextAttributTyp.Text)
                    lText += lAttribut.Text == cLeerzeichen ? " " : lAttribut.Text;
                else
                    lText += lAttribut.WertErmitteln(pVariablen);
            }
            return lText;
        }
    }

    /// <summary>
    /// Glied einer NcTextKette: fester Text oder Variable ("Typ -> Feld") mit Schreibweise,
    /// Dezimaltrenner und Zeichenbegrenzung.
    /// </summary>
    public class NcTextAttribut
    {
        public NcTextAttribut()
        {
            Text = string.Empty;
            VariablenText = string.Empty;
        }

        public NeTextAttributTyp AttributTyp { get; set; }
        public string Text { get; set; }
        public string VariablenText { get; set; }
        public NeTextAttributZeichenSchreibweise ZeichenSchreibweise { get; set; }
        public NeDezimalTrenner DezimalTrenner { get; set; }

        /// <summary>
        /// Höchstzahl der Zeichen des Variablenwerts; 0 heißt unbegrenzt.
        /// </summary>
        public int MaximaleAnzahlZeichen { get; set; }

        internal string WertErmitteln(List<NiTo> pVariablen)
        {
            string[] lTeile = Regex.Split(VariablenText ?? string.Empty, Regex.Escape(" -> "));
            if (pVariablen == null || lTeile.Length < 2)
                return string.Empty;

            NiTo lTo = pVariablen.FirstOrDefault(t => t != null && t.GetType().Name.Replace("NcTo", string.Empty).Replace("NiTo", string.Empty) == lTeile[0]);
            if (lTo == null)
                return string.Empty;

            System.Reflection.PropertyInfo lFeld = lTo.GetType().GetProperty(lTeile[1]);
            object lWert = lFeld == null ? null : lFeld.GetValue(lTo, null);
            if (lWert == null)
                return string.Empty;

            string lText;
            if (lWert is double || lWert is decimal || lWert is float)
            {
                NumberFormatInfo lFormat = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
                lFormat.NumberDecimalSeparator = DezimalTrenner == NeDezimalTrenner.Komma ? "," : ".";
                lText = Convert.ToString(lWert, lFormat);
            }
            else
            {
                lText = Convert.ToString(lWert, CultureInfo.CurrentCulture);
            }

            if (ZeichenSchreibweise == NeTextAttributZeichenSchreibweise.Gross)
                lText = lText.ToUpper();
            else if (ZeichenSchreibweise == NeTextAttributZeichenSchreibweise.Klein)
                lText = lText.ToLower();

            if (MaximaleAnzahlZeichen > 0 && lText.Length > MaximaleAnzahlZeichen)
                lText = lText.Substring(0, MaximaleAnzahlZeichen);
            return lText;
        }
    }
}
