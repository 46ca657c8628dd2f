/*
 * Builds the request that moves a file from QuellPfad to ZielPfad on the PHP side; both paths are
 * required and are appended in that order as CDATA children of the base request node. The reply is
 * read by a plain NcErgebnis, which carries only the shared success information.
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
  internal class NcDateiVerschiebenAnfrage : NcDateiAnfrage, NiDateiVerschiebenAnfrage
  {
    public string QuellPfad { get; set; }
    public string ZielPfad { get; set; }

    internal NcDateiVerschiebenAnfrage(string pID)
      : base(pID, NePHPConnectorAnfrageTypen.Datei, NeDateiAnfrageTyp.DateiVerschieben)
    {
    }

    internal override System.Xml.XmlNode GetAnfrageXML(System.Xml.XmlDocument pXMLDokument)
    {
      // Both checks run before the base node is created, so a missing path throws before any node
      // for this request exists; with both missing, Texte.ID_195 wins.
      if (String.IsNullOrEmpty(QuellPfad))
        throw new Exception(Texte.ID_195);
      if (String.IsNullOrEmpty(ZielPfad))
        throw new Exception(Texte.ID_196);

      XmlNode lAnfrage = base.GetAnfrageXML(pXMLDokument);
      NcXMLHelper.CDATAXmlNodeErzeugen("QuellPfad", QuellPfad, pXMLDokument, lAnfrage);
      NcXMLHelper.CDATAXmlNodeErzeugen("ZielPfad", ZielPfad, pXMLDokument, lAnfrage);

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
