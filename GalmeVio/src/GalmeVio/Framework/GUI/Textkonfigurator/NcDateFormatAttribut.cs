using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace GalmeVio.Framework.GUI.Textkonfigurator
{
    /// <summary>
    /// Formatiert ein Datum: [date][Datumstext][format][Formattext]. Beide Teile dürfen Variablen
    /// und Konstanten enthalten. Lässt sich der Datumstext nicht als Datum lesen, wird er
    /// unverändert ausgegeben.
    /// </summary>
    internal class NcDateFormatAttribut : NcAttribut
    {
        internal List<NcAttribut> DatumAttribute { get; private set; }
        internal List<NcAttribut> FormatAttribute { get; private set; }

        internal NcDateFormatAttribut() : this(new List<NcAttribut>(), new List<NcAttribut>())
        {
        }

        internal NcDateFormatAttribut(List<NcAttribut> pDatumAttribute, List<NcAttribut> pFormatAttribute)
            : base(NeAttributTypen.DatumFormatieren)
        {
            DatumAttribute = pDatumAttribute;
            FormatAttribute = pFormatAttribute;
            Prototypen.Add(new NcAttributPrototyp(
                "Datum formatieren",
                String.Format("Funktion zum Formatieren eines Datums. Im ersten Teil steht das Datum, im zweiten das Format (z.B. dd.MM.yyyy). {0}{0}Beispiel: [date][%NOW%][format][dd.MM.yyyy]", Environment.NewLine),
                "[date][...][format][dd.MM.yyyy]"));
        }

        internal override XmlNode XMLKonfigurationSpeichern(XmlDocument pXMLDocument)
        {
            XmlNode lXmlNodeParent = base.XMLKonfigurationSpeichern(pXMLDocument);
            AttributeSpeichern(lXmlNodeParent, "DatumText", DatumAttribute, pXMLDocument);
            AttributeSpeichern(lXmlNodeParent, "DatumFormat", FormatAttribute, pXMLDocument);
            return lXmlNodeParent;
        }

        internal override String TextZusammensetzen(List<NcVariablenContainer> pTOs, CultureInfo pCultureInfo, Boolean pZahlenMitZweiNachkommastellenFormatieren)
        {
            String lDatum = String.Empty;
            foreach (NcAttribut lAttribut in DatumAttribute)
                lDatum += lAttribut.TextZusammensetzen(pTOs, pCultureInfo, pZahlenMitZweiNachkommastellenFormatieren);

            String lFormat = String.Empty;
            foreach (NcAttribut lAttribut in FormatAttribute)
                lFormat += lAttribut.TextZusammensetzen(pTOs, pCultureInfo, pZahlenMitZweiNachkommastellenFormatieren);

            CultureInfo lKultur = pCultureInfo ?? CultureInfo.CurrentCulture;
            DateTime lWert;
            if (!DateTime.TryParse(lDatum, lKultur, DateTimeStyles.None, out lWert))
                return lDatum;

            try
            {
                return lWert.ToString(lFormat, lKultur);
            }
            catch (FormatException)
            {
                return lDatum;
            }
        }

        internal override String AnzeigeTextErstellen()
        {
            String lDatum = String.Empty;
            foreach (NcAttribut lAttribut in DatumAttribute)
                lDatum += lAttribut.AnzeigeTextErstellen();

            String lFormat = String.Empty;
            foreach (NcAttribut lAttribut in FormatAttribute)
                lFormat += lAttribut.AnzeigeTextErstellen();

            return String.Format("[date][{0}][format][{1}]", lDatum, lFormat);
        }
    }
}
