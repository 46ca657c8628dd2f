/*
 * Builds the request that creates a folder on the PHP side: the required Verzeichnis goes into a
 * CDATA child of the base request node, and the reply is read by a plain NcErgebnis that carries
 * only the shared success information.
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
  internal class NcOrdnerErstellenAnfrage : NcDateiAnfrage, NiOrdnerErstellenAnfrage
  {
    public string Verzeichnis { get; set; }

    internal NcOrdnerErstellenAnfrage(string pID)
      : base(pID, NePHPConnectorAnfrageTypen.Datei, NeDateiAnfrageTyp.OrdnerErstellen)
    {
    }

    internal override XmlNode GetAnfrageXML(XmlDocument pXMLDokument)
    {
      // An empty or null folder throws with the Texte.ID_191 message before any XML is built.
      if (String.IsNullOrEmpty(Verzeichnis))
        throw new Exception(Texte.ID_191);

      XmlNode lAnfrage = base.GetAnfrageXML(pXMLDokument);
      NcXMLHelper.CDATAXmlNodeErzeugen("Verzeichnis", Verzeichnis, pXMLDokument, lAnfrage);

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
