/*
 * Builds the XML for a request that deletes one file, and reads back its reply. GetAnfrageXML lets
 * the base class build the request node first and then adds the path to it. ErgebnisEinlesen puts
 * a new NcErgebnis in Ergebnis each time it is called.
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
  /// <summary>
  /// Deletes the file at Pfad; the reply carries only success or failure.
  /// </summary>
  internal class NcDateiLoeschenAnfrage : NcDateiAnfrage, NiDateiLoeschenAnfrage
  {
    public string Pfad { get; set; }

    internal NcDateiLoeschenAnfrage(string pID)
      : base(pID, NePHPConnectorAnfrageTypen.Datei, NeDateiAnfrageTyp.DateiLoeschen)
    {
    }
    
    internal override System.Xml.XmlNode GetAnfrageXML(System.Xml.XmlDocument pXMLDokument)
    {
      // An empty path fails here, before anything is sent.
      if (String.IsNullOrEmpty(Pfad))
        throw new Exception(Texte.ID_192);

      // The base must be called first, because Pfad is appended as a child of the node it returns.
      XmlNode lAnfrage = base.GetAnfrageXML(pXMLDokument);
      NcXMLHelper.CDATAXmlNodeErzeugen("Pfad", Pfad, pXMLDokument, lAnfrage);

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
