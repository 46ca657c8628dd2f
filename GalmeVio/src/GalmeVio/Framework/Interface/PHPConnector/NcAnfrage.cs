/*
 * Base of the PHP connector requests: it carries an ID and a request type and builds the common
 * request XML. Reading the reply is left to each subclass, which stores its result in Ergebnis.
 */
using System;
using System.Xml;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Interface.PHPConnector {
  internal abstract class NcAnfrage : NiAnfrage {

    #region Eigenschaften

    public string ID { get; private set; }
    public NePHPConnectorAnfrageTypen Typ { get; private set; }
    public NiErgebnis Ergebnis { get; internal set; }

    #endregion



    #region Konstruktoren

    internal NcAnfrage(string pID, NePHPConnectorAnfrageTypen pTyp) {
      this.ID = pID;
      this.Typ = pTyp;
    }

    #endregion



    #region Methoden

    internal abstract void ErgebnisEinlesen(XmlNode pErgebnisKnoten);

    /// <summary>
    /// Throws with Texte.ID_220 when no document is given. The Anfrage element holding ID and Typ
    /// comes from CreateElement, which does not insert it into the document, so it is returned
    /// unattached for the caller to place.
    /// </summary>
    internal virtual XmlNode GetAnfrageXML(XmlDocument pXMLDokument) {
      if (pXMLDokument == null) {
        throw new Exception(Texte.ID_220);
      }
      XmlNode lAnfrage = pXMLDokument.CreateElement("Anfrage");
      NcXMLHelper.CDATAXmlNodeErzeugen("ID", this.ID, pXMLDokument, lAnfrage);
      NcXMLHelper.CDATAXmlNodeErzeugen("Typ", this.Typ.ToString(), pXMLDokument, lAnfrage);
      return lAnfrage;
    }

    #endregion



    #region Vergleichsmethoden

    public override string ToString() {
      return this.ID.ToString();
    }

    #endregion

  }
}
