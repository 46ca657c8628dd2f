using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace GalmeVio.Framework.GUI.Textkonfigurator
{
    /// <summary>
    /// Konstante im Text, geschrieben als %NAME%; NOW ist Datum und Uhrzeit beim Zusammensetzen.
    /// </summary>
    internal class NcKonstantenAttribut : NcAttribut
    {
        internal NeKonstanten Konstante { get; private set; }

        internal NcKonstantenAttribut() : this(NeKonstanten.NOW)
        {
        }

        internal NcKonstantenAttribut(NeKonstanten pKonstante) : base(NeAttributTypen.Konstante)
        {
            Konstante = pKonstante;
            Prototypen.Add(new NcAttributPrototyp(
                "Aktuelles Datum",
                String.Format("Gibt das aktuelle Datum mit Uhrzeit aus. {0}{0}Beispiel: %NOW%", Environment.NewLine),
                String.Format("%{0}%", NeKonstanten.NOW)));
        }

        internal override XmlNode XMLKonfigurationSpeichern(XmlDocument pXMLDocument)
        {
            XmlNode lXmlNodeParent = base.XMLKonfigurationSpeichern(pXMLDocument);
            XmlNode lKonstante = pXMLDocument.CreateElement("Konstante");
            lKonstante.InnerText = Konstante.ToString();
            lXmlNodeParent.AppendChild(lKonstante);
            return lXmlNodeParent;
        }

        internal override String TextZusammensetzen(List<NcVariablenContainer> pTOs, CultureInfo pCultureInfo, Boolean pZahlenMitZweiNachkommastellenFormatieren)
        {
            switch (Konstante)
            {
                case NeKonstanten.NOW:
                    return DateTime.Now.ToString(pCultureInfo ?? CultureInfo.CurrentCulture);
                default:
                    return String.Empty;
            }
        }

        internal override String AnzeigeTextErstellen()
        {
            return String.Format("%{0}%", Konstante);
        }
    }
}
