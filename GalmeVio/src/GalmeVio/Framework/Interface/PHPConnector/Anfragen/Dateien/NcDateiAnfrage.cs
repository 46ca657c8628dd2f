/*
 * Shared base for file requests on the PHP connector: it stores which file operation is asked for
 * and adds it to the request XML after the generic ID and Typ entries.
 */
using System.Xml;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Interface.PHPConnector.MySQL;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.Dateien {
  internal abstract class NcDateiAnfrage : NcAnfrage, NiDateiAnfrage {

    #region Eigenschaften

    public NeDateiAnfrageTyp DateiAnfrageTyp {
      get {
        return this.mDateiAnfrageTyp;
      }
      private set {
        this.mDateiAnfrageTyp = value;
      }
    }

    #endregion



    #region Mitglieder

    /// <summary>
    /// No file request type until set; each constructor replaces it with the concrete type.
    /// </summary>
    private NeDateiAnfrageTyp mDateiAnfrageTyp;

    #endregion



    #region Konstruktoren

    internal NcDateiAnfrage(string pID, NePHPConnectorAnfrageTypen pTyp, NeDateiAnfrageTyp pDateiAnfrageTyp)
      : base(pID, pTyp) {
      this.DateiAnfrageTyp = pDateiAnfrageTyp;
    }

    #endregion



    #region Überschriebene Methoden

    /// <summary>
    /// Subclasses call this first and then append their own entries, so a request lists ID, Typ,
    /// DateiAnfrageTyp and then the subclass fields. The enum is written by its member name through
    /// ToString.
    /// </summary>
    internal override XmlNode GetAnfrageXML(XmlDocument pXMLDokument) {
      XmlNode lAnfrage = base.GetAnfrageXML(pXMLDokument);
      NcXMLHelper.CDATAXmlNodeErzeugen("DateiAnfrageTyp", this.DateiAnfrageTyp.ToString(), pXMLDokument, lAnfrage);
      return lAnfrage;
    }

    #endregion

  }
}
