/*
 * Builds the request that reads one file on the PHP side: the path goes into a CDATA child of the
 * base request node, and the reply is parsed by NcDateiAuslesenErgebnis, which exposes the file
 * content.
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
  internal class NcDateiAuslesenAnfrage : NcDateiAnfrage, NiDateiAuslesenAnfrage
  {
    public string Pfad { get; set; }

    internal NcDateiAuslesenAnfrage(string pID)
      : base(pID, NePHPConnectorAnfrageTypen.Datei, NeDateiAnfrageTyp.DateiAuslesen)
    {
    }

    internal override System.Xml.XmlNode GetAnfrageXML(System.Xml.XmlDocument pXMLDokument)
    {
      // An empty or null path stops the request before any XML is built, throwing with the
      // Texte.ID_192 message.
      if (String.IsNullOrEmpty(Pfad))
        throw new Exception(Texte.ID_192);

      XmlNode lAnfrage = base.GetAnfrageXML(pXMLDokument);
      NcXMLHelper.CDATAXmlNodeErzeugen("Pfad", Pfad, pXMLDokument, lAnfrage);

      //return
      return lAnfrage;
    }

    internal override void ErgebnisEinlesen(XmlNode pErgebnisKnoten)
    {
      Ergebnis = new NcDateiAuslesenErgebnis(this);
      (Ergebnis as NcDateiAuslesenErgebnis).ErgebnisEinlesen(pErgebnisKnoten);
    }
  }
}
