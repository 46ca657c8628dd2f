/*
 * Builds the XML for a request that asks the PHP side to list a folder's contents, and on reply
 * hands the reply node to an NcAuflistenErgebnis that collects folder and file names.
 * GetAnfrageXML refuses to build without a folder, appends it as a CDATA child to the node the
 * base produces, and adds the recursion flag only when it is set.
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
  internal class NcAuflistenAnfrage : NcDateiAnfrage, NiAuflistenAnfrage
  {
    public string Verzeichnis { get; set; }
    public bool RekursivAuslesen { get; set; }

    /// <summary>
    /// Builds a folder listing request; every file and folder request class passes the Datei
    /// request type to the base, only the file request type differs.
    /// </summary>
    internal NcAuflistenAnfrage(string pID)
      : base(pID, NePHPConnectorAnfrageTypen.Datei, NeDateiAnfrageTyp.Auflisten)
    {
    }

    internal override System.Xml.XmlNode GetAnfrageXML(System.Xml.XmlDocument pXMLDokument)
    {
      if (String.IsNullOrEmpty(Verzeichnis))
        throw new Exception(Texte.ID_191);

      XmlNode lAnfrage = base.GetAnfrageXML(pXMLDokument);
      NcXMLHelper.CDATAXmlNodeErzeugen("Verzeichnis", Verzeichnis, pXMLDokument, lAnfrage);

      // When false the RekursivAuslesen element is left out entirely rather than sent as 0.
      if (RekursivAuslesen)
        NcXMLHelper.CDATAXmlNodeErzeugen("RekursivAuslesen", "1", pXMLDokument, lAnfrage);

      //return
      return lAnfrage;
    }

    internal override void ErgebnisEinlesen(XmlNode pErgebnisKnoten)
    {
      // A fresh result object replaces any earlier one each time a reply is read.
      Ergebnis = new NcAuflistenErgebnis(this);
      (Ergebnis as NcAuflistenErgebnis).ErgebnisEinlesen(pErgebnisKnoten);
    }
  }
}
