/*
 * Requests one named variable from the PHP connector and reads back its value. NcVariablenAnfrage
 * adds a Variable element to the base request XML. When the answer arrives, its ErgebnisEinlesen
 * creates an NcVariablenErgebnis bound to the request. That result reads the base status first and
 * takes the Inhalt text only on success.
 */
using System;
using System.Xml;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.Interface.PHPConnector.MySQL;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.MySQL
{
  /// <summary>
  /// Fragt eine Variable des PHP-Connectors ab (PHP-/MySQL-Version, GZip, Connector-Version).
  /// </summary>
  internal class NcVariablenAnfrage : NcAnfrage, NiVariablenAnfrage
  {
    public NeVariablen Variable { get; private set; }

    internal NcVariablenAnfrage(string pID, NeVariablen pVariable)
      : base(pID, NePHPConnectorAnfrageTypen.Variablen)
    {
      Variable = pVariable;
    }

    internal override XmlNode GetAnfrageXML(XmlDocument pXMLDokument)
    {
      XmlNode lAnfrage = base.GetAnfrageXML(pXMLDokument);
      // The enum member's name, not its number, is sent as the variable's value.
      NcXMLHelper.CDATAXmlNodeErzeugen("Variable", Variable.ToString(), pXMLDokument, lAnfrage);
      return lAnfrage;
    }

    internal override void ErgebnisEinlesen(XmlNode pErgebnisKnoten)
    {
      Ergebnis = new NcVariablenErgebnis(this);
      (Ergebnis as NcVariablenErgebnis).ErgebnisEinlesen(pErgebnisKnoten);
    }
  }

  /// <summary>
  /// Der Inhalt der abgefragten Variable; leer, wenn die Anfrage fehlschlug.
  /// </summary>
  internal class NcVariablenErgebnis : NcErgebnis, NiVariablenErgebnis
  {
    public string Inhalt { get; private set; } = String.Empty;

    internal NcVariablenErgebnis(NcAnfrage pAnfrage)
      : base(pAnfrage)
    {
    }

    internal override void ErgebnisEinlesen(XmlNode pErgebnisKnoten)
    {
      base.ErgebnisEinlesen(pErgebnisKnoten);

      // On failure Inhalt keeps its empty default, and no Inhalt node is looked for.
      if (!Erfolgreich)
        return;

      XmlNode lInhaltKnoten = pErgebnisKnoten.SelectSingleNode("Inhalt");
      // A successful answer without Inhalt is malformed, so this throws instead of returning an
      // empty value.
      if (lInhaltKnoten == null)
        throw new Exception("Das Ergebnis der Variablenanfrage enthält keinen Inhalt.");

      Inhalt = lInhaltKnoten.InnerText;
    }
  }
}
