/*
 * Builds a file request for the checksum of a path and reads the reply into an
 * NcPruefsummeAuslesenErgebnis.
 */
using System;
using GalmeVio.Common.Enumerations;
using System.Xml;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.Interface.PHPConnector.Dateien;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Interface.PHPConnector.Anfragen.MySQL;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.Dateien {
  internal class NcPruefsummeAuslesenAnfrage : NcDateiAnfrage, NiPruefsummeAuslesenAnfrage {

    #region Eigenschaften

    public string Pfad { get; set; }

    #endregion



    #region Konstruktoren

    internal NcPruefsummeAuslesenAnfrage(string pID)
      : base(pID, NePHPConnectorAnfrageTypen.Datei, NeDateiAnfrageTyp.PruefsummeAuslesen) { }

    #endregion



    #region Überschriebene Methoden

    /// <summary>
    /// Throws with Texte.ID_192, the same text as the permissions request, when Pfad is null or
    /// empty; otherwise Pfad is added after the base entries.
    /// </summary>
    internal override XmlNode GetAnfrageXML(XmlDocument pXMLDokument) {
      if (string.IsNullOrEmpty(this.Pfad)) {
        throw new Exception(Texte.ID_192);
      }
      XmlNode lAnfrage = base.GetAnfrageXML(pXMLDokument);
      NcXMLHelper.CDATAXmlNodeErzeugen("Pfad", this.Pfad, pXMLDokument, lAnfrage);
      return lAnfrage;
    }

    /// <summary>
    /// Ergebnis is set before parsing, so it stays partly filled if parsing throws.
    /// </summary>
    internal override void ErgebnisEinlesen(XmlNode pErgebnisKnoten) {
      this.Ergebnis = new NcPruefsummeAuslesenErgebnis(this);
      (this.Ergebnis as NcPruefsummeAuslesenErgebnis).ErgebnisEinlesen(pErgebnisKnoten);
    }

    #endregion

  }
}
