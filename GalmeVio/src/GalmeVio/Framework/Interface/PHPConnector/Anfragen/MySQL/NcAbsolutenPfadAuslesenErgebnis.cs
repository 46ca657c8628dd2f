/*
 * Reads the absolute path out of a reply node after the base class has parsed the common ID,
 * success and error fields.
 */
using System;
using System.Xml;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Interface.PHPConnector.Dateien.AbsolutenPfadAuslesen;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.MySQL {
  internal class NcAbsolutenPfadAuslesenErgebnis : NcErgebnis, NiAbsolutenPfadAuslesenErgebnis {

    #region Eigenschaften

    public string AbsoluterPfad {
      get {
        return this.mAbsoluterPfad;
      }
      private set {
        this.mAbsoluterPfad = value;
      }
    }

    #endregion



    #region Mitglieder

    /// <summary>
    /// Stays empty when the reply reports failure.
    /// </summary>
    private string mAbsoluterPfad = string.Empty;

    #endregion



    #region Konstruktoren

    internal NcAbsolutenPfadAuslesenErgebnis(NcAnfrage pAnfrage) : base(pAnfrage) { }

    #endregion



    #region Überschriebene Methoden

    /// <summary>
    /// A failed reply returns early and does not need the element; a successful reply without the
    /// element throws with Texte.ID_190.
    /// </summary>
    internal override void ErgebnisEinlesen(XmlNode pErgebnisKnoten) {
      base.ErgebnisEinlesen(pErgebnisKnoten);
      if (!base.Erfolgreich) {
        return;
      }
      // The bare name in SelectSingleNode matches only a direct child of the reply node, not a
      // deeper one.
      XmlNode lAbsoluterPfad = pErgebnisKnoten.SelectSingleNode("AbsoluterPfad");
      if (lAbsoluterPfad == null) {
        throw new Exception(Texte.ID_190);
      }
      this.AbsoluterPfad = lAbsoluterPfad.InnerText;
    }

    #endregion

  }
}
