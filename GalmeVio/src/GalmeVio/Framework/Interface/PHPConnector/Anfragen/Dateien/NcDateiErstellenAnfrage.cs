/*
 * Builds the request that creates a file with given content on the PHP side and reads back only
 * the shared success data through NcErgebnis. Pfad is required, the content is written as a CDATA
 * element, and a base64="1" attribute is added to it when the caller flags the content as Base64
 * text.
 */
using System;
using System.Xml;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.Interface.PHPConnector.Anfragen.MySQL;
using GalmeVio.Framework.Interface.PHPConnector.Dateien;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.Dateien
{
  internal class NcDateiErstellenAnfrage : NcDateiAnfrage, NiDateiErstellenAnfrage
  {
    public string Pfad { get; set; }
    public string Inhalt { get; set; }
    public bool InhaltIstBase64 { get; set; }

    internal NcDateiErstellenAnfrage(string pID)
      : base(pID, NePHPConnectorAnfrageTypen.Datei, NeDateiAnfrageTyp.DateiErstellen)
    {
    }

    internal override System.Xml.XmlNode GetAnfrageXML(System.Xml.XmlDocument pXMLDokument)
    {
      if (String.IsNullOrEmpty(Pfad))
        throw new Exception(Texte.ID_192);

      XmlNode lAnfrage = base.GetAnfrageXML(pXMLDokument);
      NcXMLHelper.CDATAXmlNodeErzeugen("Pfad", Pfad, pXMLDokument, lAnfrage);
      
      // Inhalt is not checked the way Pfad is; the returned node is kept so the base64 attribute
      // can be attached to it.
      XmlNode lInhaltKnoten = NcXMLHelper.CDATAXmlNodeErzeugen("Inhalt", Inhalt, pXMLDokument, lAnfrage);

      if (InhaltIstBase64)
      {
        // The attribute only marks the encoding; this class does not encode Inhalt itself, so the
        // caller must already supply Base64 text when setting InhaltIstBase64.
        XmlAttribute lAttribut = pXMLDokument.CreateAttribute("base64");
        lAttribut.Value = "1";
        
        lInhaltKnoten.Attributes.Append(lAttribut);
      }

      //return
      return lAnfrage;
    }

    internal override void ErgebnisEinlesen(XmlNode pErgebnisKnoten)
    {
      Ergebnis = new NcErgebnis(this);
      (Ergebnis as NcErgebnis).ErgebnisEinlesen(pErgebnisKnoten);
    }
  }
}
