/*
 * Builds a file request for the permissions of a path and reads the reply into an
 * NcBerechtigungenAuslesenErgebnis.
 */
using System;
using GalmeVio.Common.Enumerations;
using System.Xml;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.Interface.PHPConnector.Dateien;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Interface.PHPConnector.Anfragen.MySQL;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.Dateien {
  internal class NcBerechtigungenAuslesenAnfrage : NcDateiAnfrage, NiBerechtigungenAuslesenAnfrage {

    #region Eigenschaften

    public string Pfad { get; set; }

    #endregion



    #region Konstruktoren

    internal NcBerechtigungenAuslesenAnfrage(string pID)
      : base(pID, NePHPConnectorAnfrageTypen.Datei, NeDateiAnfrageTyp.BerechtigungenAuslesen) { }

    #endregion



    #region Überschriebene Methoden

    /// <summary>
    /// A null or empty Pfad throws with Texte.ID_192 before the base node is created; otherwise
    /// Pfad follows the base entries.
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
    /// The new result object is stored in Ergebnis before it parses, so a parse failure leaves it
    /// partly filled.
    /// </summary>
    internal override void ErgebnisEinlesen(XmlNode pErgebnisKnoten) {
      this.Ergebnis = new NcBerechtigungenAuslesenErgebnis(this);
      (this.Ergebnis as NcBerechtigungenAuslesenErgebnis).ErgebnisEinlesen(pErgebnisKnoten);
    }

    #endregion

  }
}
