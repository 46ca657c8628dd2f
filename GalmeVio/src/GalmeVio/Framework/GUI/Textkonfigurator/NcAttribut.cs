using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace GalmeVio.Framework.GUI.Textkonfigurator
{
    /// <summary>
    /// Baustein eines konfigurierten Textes (fester Text, TO-Feld, IF, Datumsformat, Konstante).
    /// Jeder Baustein speichert sich als Element "Attribut" mit seinem AttributTyp und liest sich
    /// über XMLKonfigurationAuslesen wieder ein.
    /// </summary>
    internal abstract class NcAttribut
    {
        internal NeAttributTypen AttributTyp { get; private set; }

        /// <summary>
        /// Vorlagen, die der Funktionen-Dialog zum Einfügen anbietet.
        /// </summary>
        internal List<NcAttributPrototyp> Prototypen { get; set; }

        protected NcAttribut(NeAttributTypen pAttributTyp)
        {
            AttributTyp = pAttributTyp;
            Prototypen = new List<NcAttributPrototyp>();
        }

        /// <summary>
        /// Element "Attribut" mit dem Kindelement "AttributTyp"; Unterklassen hängen ihre Werte an.
        /// </summary>
        internal virtual XmlNode XMLKonfigurationSpeichern(XmlDocument pXMLDocument)
        {
            XmlNode lAttributNode = pXMLDocument.CreateElement("Attribut");
            XmlNode lTypNode = pXMLDocument.CreateElement("AttributTyp");
            lTypNode.InnerText = AttributTyp.ToString();
            lAttributNode.AppendChild(lTypNode);
            return lAttributNode;
        }

        internal abstract String TextZusammensetzen(List<NcVariablenContainer> pTOs, CultureInfo pCultureInfo, Boolean pZahlenMitZweiNachkommastellenFormatieren);

        internal abstract String AnzeigeTextErstellen();

        /// <summary>
        /// Liest ein von XMLKonfigurationSpeichern geschriebenes Element "Attribut" wieder ein.
        /// Ein unbekannter AttributTyp wirft eine FormatException.
        /// </summary>
        internal static NcAttribut XMLKonfigurationAuslesen(XmlNode pAttributElement)
        {
            NeAttributTypen lTyp = (NeAttributTypen)Enum.Parse(typeof(NeAttributTypen), KindText(pAttributElement, "AttributTyp"));
            switch (lTyp)
            {
                case NeAttributTypen.Text:
                    return new NcTextAttribut(KindText(pAttributElement, "Text"));

                case NeAttributTypen.TransferObjekt:
                    String lInstanz = KindText(pAttributElement, "Instanz");
                    if (String.IsNullOrEmpty(lInstanz))
                        return new NcToAttribut(KindText(pAttributElement, "TOTyp"), KindText(pAttributElement, "TOFeld"));
                    return new NcToAttribut(KindText(pAttributElement, "TOTyp"), KindText(pAttributElement, "TOFeld"), (NeInstanzTypen)Convert.ToInt32(lInstanz, CultureInfo.InvariantCulture));

                case NeAttributTypen.IFStatement:
                    return new NcIFAttribut(KindAttribute(pAttributElement, "IFBedingung"), KindAttribute(pAttributElement, "THENStatement"), KindAttribute(pAttributElement, "ELSEStatement"));

                case NeAttributTypen.DatumFormatieren:
                    return new NcDateFormatAttribut(KindAttribute(pAttributElement, "DatumText"), KindAttribute(pAttributElement, "DatumFormat"));

                case NeAttributTypen.Konstante:
                    return new NcKonstantenAttribut((NeKonstanten)Enum.Parse(typeof(NeKonstanten), KindText(pAttributElement, "Konstante")));

                default:
                    throw new FormatException(String.Format("Unbekannter Attributtyp {0}", lTyp));
            }
        }

        /// <summary>
        /// Text des ersten Kindelements des Namens (CDATA eingeschlossen); leer, wenn es fehlt.
        /// </summary>
        protected static String KindText(XmlNode pElement, String pName)
        {
            XmlNode lKind = pElement.ChildNodes.OfType<XmlNode>().FirstOrDefault(n => n.Name == pName);
            return lKind == null ? String.Empty : lKind.InnerText;
        }

        /// <summary>
        /// Die Attribute unter dem Kindelement des Namens; leer, wenn es fehlt.
        /// </summary>
        protected static List<NcAttribut> KindAttribute(XmlNode pElement, String pName)
        {
            XmlNode lKind = pElement.ChildNodes.OfType<XmlNode>().FirstOrDefault(n => n.Name == pName);
            if (lKind == null)
                return new List<NcAttribut>();
            return lKind.ChildNodes.OfType<XmlNode>().Where(n => n.Name == "Attribut").Select(XMLKonfigurationAuslesen).ToList();
        }

        /// <summary>
        /// Hängt die Attribute als Kinder eines neuen Elements des Namens an.
        /// </summary>
        protected static void AttributeSpeichern(XmlNode pParent, String pName, List<NcAttribut> pAttribute, XmlDocument pXMLDocument)
        {
            XmlNode lContainer = pXMLDocument.CreateElement(pName);
            foreach (NcAttribut lAttribut in pAttribute)
            {
                XmlNode lXMLAttribut = lAttribut.XMLKonfigurationSpeichern(pXMLDocument);
                if (lXMLAttribut != null)
                    lContainer.AppendChild(lXMLAttribut);
            }
            pParent.AppendChild(lContainer);
        }
    }
}
