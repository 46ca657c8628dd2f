/*
 * Builds a file request to resize an image from a source path to a target path at a given width
 * and height. The reply carries only the generic success and error fields, which are read into a
 * plain NcErgebnis.
 */
using System;
using GalmeVio.Common.Enumerations;
using System.Xml;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.Interface.PHPConnector.Dateien;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Interface.PHPConnector.Anfragen.MySQL;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.Dateien {
  internal class NcBildAnpassenAnfrage : NcDateiAnfrage, NiBildAnpassenAnfrage {

    #region Eigenschaften

    public string QuellPfad { get; set; }
    public string ZielPfad { get; set; }
    public int AufloesungBreite { get; set; }
    public int AufloesungHoehe { get; set; }

    #endregion



    #region Konstruktoren

    internal NcBildAnpassenAnfrage(string pID)
      : base(pID, NePHPConnectorAnfrageTypen.Datei, NeDateiAnfrageTyp.BildAnpassen) { }

    #endregion



    #region Überschriebene Methoden

    /// <summary>
    /// All four inputs are checked before any XML is built, in the order source, target, width,
    /// height, and the first failure throws. Width and height must be at least 1: for 800 by 0,
    /// both paths and the width pass and Texte.ID_317 is thrown. Valid sizes travel as text, so 800
    /// becomes "800".
    /// </summary>
    internal override XmlNode GetAnfrageXML(XmlDocument pXMLDokument) {
      if (string.IsNullOrEmpty(this.QuellPfad)) {
        throw new Exception(Texte.ID_195);
      }
      if (string.IsNullOrEmpty(this.ZielPfad)) {
        throw new Exception(Texte.ID_196);
      }
      if (this.AufloesungBreite <= 0) {
        throw new Exception(Texte.ID_316);
      }
      if (this.AufloesungHoehe <= 0) {
        throw new Exception(Texte.ID_317);
      }
      XmlNode lAnfrage = base.GetAnfrageXML(pXMLDokument);
      NcXMLHelper.CDATAXmlNodeErzeugen("QuellPfad", this.QuellPfad, pXMLDokument, lAnfrage);
      NcXMLHelper.CDATAXmlNodeErzeugen("ZielPfad", this.ZielPfad, pXMLDokument, lAnfrage);
      NcXMLHelper.CDATAXmlNodeErzeugen("AufloesungBreite", this.AufloesungBreite.ToString(), pXMLDokument, lAnfrage);
      NcXMLHelper.CDATAXmlNodeErzeugen("AufloesungHoehe", this.AufloesungHoehe.ToString(), pXMLDokument, lAnfrage);
      return lAnfrage;
    }

    internal override void ErgebnisEinlesen(XmlNode pErgebnisKnoten) {
      this.Ergebnis = new NcErgebnis(this);
      (this.Ergebnis as NcErgebnis).ErgebnisEinlesen(pErgebnisKnoten);
    }

    #endregion

  }
}
