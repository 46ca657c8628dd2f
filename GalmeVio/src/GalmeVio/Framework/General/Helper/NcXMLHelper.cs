using System.Xml;

namespace GalmeVio.Framework.General.Helper
{
    /// <summary>
    /// Legt XML-Knoten an (mit Text oder CDATA-Inhalt) und hängt sie an einen Elternknoten.
    /// </summary>
    public static class NcXMLHelper
    {
        /// <summary>
        /// Element mit CDATA-Inhalt anlegen (ohne Elternknoten; der Aufrufer hängt es an).
        /// </summary>
        public static XmlNode CDATAXmlNodeErzeugen(string pName, string pWert, XmlDocument pXMLDokument)
        {
            XmlNode lKnoten = pXMLDokument.CreateElement(pName);
            lKnoten.AppendChild(pXMLDokument.CreateCDataSection(pWert ?? string.Empty));
            return lKnoten;
        }

        /// <summary>
        /// Element mit CDATA-Inhalt anlegen und an den Elternknoten hängen.
        /// </summary>
        public static XmlNode CDATAXmlNodeErzeugen(string pName, string pWert, XmlDocument pXMLDokument, XmlNode pElternKnoten)
        {
            return pElternKnoten.AppendChild(CDATAXmlNodeErzeugen(pName, pWert, pXMLDokument));
        }

        /// <summary>
        /// Element mit Textinhalt anlegen und an den Elternknoten hängen.
        /// </summary>
        public static XmlNode XmlNodeErzeugen(string pName, string pWert, XmlDocument pXMLDokument, XmlNode pElternKnoten)
        {
            XmlNode lKnoten = XmlNodeErzeugen(pName, pXMLDokument, pElternKnoten);
            lKnoten.InnerText = pWert ?? string.Empty;
            return lKnoten;
        }

        /// <summary>
        /// Leeres Element anlegen und an den Elternknoten hängen.
        /// </summary>
        public static XmlNode XmlNodeErzeugen(string pName, XmlDocument pXMLDokument, XmlNode pElternKnoten)
        {
            return pElternKnoten.AppendChild(pXMLDokument.CreateElement(pName));
        }
    }
}
