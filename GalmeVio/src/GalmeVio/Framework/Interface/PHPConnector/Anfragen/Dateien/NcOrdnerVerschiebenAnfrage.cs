/*
 * Builds the request that moves a folder from QuellVerzeichnis to ZielVerzeichnis on the PHP side;
 * both are required and are appended in that order as CDATA children of the base request node. The
 * reply is read by a plain NcErgebnis with only the shared success information.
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
  internal class NcOrdnerVerschiebenAnfrage : NcDateiAnfrage, NiOrdnerVerschiebenAnfrage
  {
    public string QuellVerzeichnis { get; set; }
    public string ZielVerzeichnis { get; set; }

    internal NcOrdnerVerschiebenAnfrage(string pID)
      : base(pID, NePHPConnectorAnfrageTypen.Datei, NeDateiAnfrageTyp.OrdnerVerschieben)
    {
    }

    internal override XmlNode GetAnfrageXML(XmlDocument pXMLDokument)
    {
      // The source is checked first, so with both folders missing the Texte.ID_197 message is the
      // one thrown.
      if (String.IsNullOrEmpty(QuellVerzeichnis))
        throw new Exception(Texte.ID_197);
      if (String.IsNullOrEmpty(ZielVerzeichnis))
        throw new Exception(Texte.ID_198);

      XmlNode lAnfrage = base.GetAnfrageXML(pXMLDokument);
      NcXMLHelper.CDATAXmlNodeErzeugen("QuellVerzeichnis", QuellVerzeichnis, pXMLDokument, lAnfrage);
      NcXMLHelper.CDATAXmlNodeErzeugen("ZielVerzeichnis", ZielVerzeichnis, pXMLDokument, lAnfrage);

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
