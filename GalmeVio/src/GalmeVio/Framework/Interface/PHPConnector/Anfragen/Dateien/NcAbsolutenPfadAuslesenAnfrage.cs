/*
 * Builds a file request asking for the absolute form of a relative path and parses the answer into
 * an NcAbsolutenPfadAuslesenErgebnis.
 */
using System;
using GalmeVio.Common.Enumerations;
using System.Xml;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.Interface.PHPConnector.Dateien;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Interface.PHPConnector.Anfragen.MySQL;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.Dateien {
  internal class NcAbsolutenPfadAuslesenAnfrage : NcDateiAnfrage, NiAbsolutenPfadAuslesenAnfrage {

    #region Eigenschaften

    public string RelativerPfad { get; set; }

    #endregion



    #region Konstruktoren

    internal NcAbsolutenPfadAuslesenAnfrage(string pID)
      : base(pID, NePHPConnectorAnfrageTypen.Datei, NeDateiAnfrageTyp.AbsolutenPfadAuslesen) { }

    #endregion



    #region Überschriebene Methoden

    /// <summary>
    /// A null or empty RelativerPfad is rejected with Texte.ID_189 before any XML is built.
    /// Otherwise RelativerPfad is appended after the ID, Typ and DateiAnfrageTyp entries from the
    /// base classes.
    /// </summary>
    internal override XmlNode GetAnfrageXML(XmlDocument pXMLDokument) {
      if (string.IsNullOrEmpty(this.RelativerPfad)) {
        throw new Exception(Texte.ID_189);
      }
      XmlNode lAnfrage = base.GetAnfrageXML(pXMLDokument);
      NcXMLHelper.CDATAXmlNodeErzeugen("RelativerPfad", this.RelativerPfad, pXMLDokument, lAnfrage);
      return lAnfrage;
    }

    /// <summary>
    /// Ergebnis is assigned before parsing, so if parsing throws it still holds the partly read
    /// result.
    /// </summary>
    internal override void ErgebnisEinlesen(XmlNode pErgebnisKnoten) {
      this.Ergebnis = new NcAbsolutenPfadAuslesenErgebnis(this);
      (this.Ergebnis as NcAbsolutenPfadAuslesenErgebnis).ErgebnisEinlesen(pErgebnisKnoten);
    }

    #endregion

  }
}
