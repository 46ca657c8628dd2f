/*
 * Parses the reply to an SQL request into either a table of rows or a count of affected rows,
 * depending on the statement kind stored on the originating NcMySQLAnfrage. The base parser runs
 * first, and nothing more is read when the reply is not successful. For queries, column names from
 * SpaltenNamenListe build a DataTable of string columns, then the Spalte values of each Reihe fill
 * a row by position, with Base64-marked cells decoded as UTF-8 or with the platform default
 * encoding; for commands only BetroffeneReihen is read.
 */
using System;
using System.Data;
using System.Linq;
using System.Xml;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.Interface.PHPConnector.MySQL;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Interface.PHPConnector.Anfragen.MySQL
{
  internal class NcMySQLErgebnis : NcErgebnis, NiMySQLAbfrageErgebnis, NiMySQLBefehlErgebnis
  {
    public int BetroffeneReihen { get; private set; }
    public int AnzahlReihen { get; private set; }
    public DataTable Tabelle { get { return mTabelle; } private set { mTabelle = value; } }
    private DataTable mTabelle;
    private bool mUTF8DekodierungVerwenden;

    #region basic constructors / destructors

    internal NcMySQLErgebnis(NcAnfrage pAnfrage, bool pUTF8DekodierungVerwenden)
      : base(pAnfrage)
    {
      mUTF8DekodierungVerwenden = pUTF8DekodierungVerwenden;
    }

    #endregion

    internal override void ErgebnisEinlesen(XmlNode pErgebnisKnoten)
    {
      base.ErgebnisEinlesen(pErgebnisKnoten);

      if (!Erfolgreich)
        return;

      // Requires that Anfrage is an NcMySQLAnfrage, which holds when the result is built by that
      // class's ErgebnisEinlesen.
      switch ((Anfrage as NcMySQLAnfrage).SQLAbfrageTyp)
      {
        case NeSQLAbfrageTyp.Abfrage:
          SQLAbfrageErgebnisEinlesen(pErgebnisKnoten);
          break;
        case NeSQLAbfrageTyp.Befehl:
          SQLBefehlErgebnisEinlesen(pErgebnisKnoten);
          break;
        default:
          throw new Exception(String.Format(Texte.ID_201, (Anfrage as NcMySQLAnfrage).SQLAbfrageTyp.ToString()));
      }
    }

    private void SQLAbfrageErgebnisEinlesen(XmlNode pErgebnisKnoten)
    {
      XmlNode lAnzahlReihen = pErgebnisKnoten.SelectSingleNode("AnzahlReihen");

      if (lAnzahlReihen == null || lAnzahlReihen.InnerText == null)
        throw new Exception(Texte.ID_202);

      // Non-numeric or empty text throws a FormatException here.
      AnzahlReihen = Convert.ToInt32(lAnzahlReihen.InnerText);

      mTabelle = new DataTable();
      XmlNodeList lSpaltenNamenListe = pErgebnisKnoten.SelectNodes("SpaltenNamenListe//SpaltenName");
      if (lSpaltenNamenListe == null)
        throw new Exception(Texte.ID_203);
      foreach (XmlNode lSpalte in lSpaltenNamenListe)
      {
        // Columns are added as string columns named by the reply; a repeated name makes Add throw
        // a DuplicateNameException.
        mTabelle.Columns.Add(lSpalte.InnerText);
      }

      // When AnzahlReihen is 0 the row list is not read at all, so the table has columns but no
      // rows; a nonzero count only gates reading, and the rows actually added are the Reihe
      // elements found.
      if (AnzahlReihen > 0)
      {
        XmlNodeList lReihenListe = pErgebnisKnoten.SelectNodes("ReihenListe//Reihe");
        if (lReihenListe == null)
          throw new Exception(Texte.ID_204);
        foreach (XmlNode lReihe in lReihenListe)
        {
          XmlNode lSpaltenListe = lReihe.SelectSingleNode("SpaltenListe");
          if (lSpaltenListe == null)
            throw new Exception(Texte.ID_205);
          XmlNodeList lSpalten = lSpaltenListe.SelectNodes("Spalte");

          DataRow lDataRow = mTabelle.NewRow();
          // Cells are matched to columns by position, so a Reihe with more Spalte elements than
          // column names throws when indexing the row, and one with fewer leaves the remaining
          // cells unset.
          for (int lIndex = 0; lIndex < lSpalten.Count; lIndex++)
          {
            XmlNode lSpalteKnoten = lSpalten[lIndex];

            if (lSpalteKnoten.Attributes != null && lSpalteKnoten.Attributes.Count > 0)
            {
              XmlAttribute lBase64Attribut = lSpalteKnoten.Attributes.OfType<XmlAttribute>().Where(a => a.Name == "base64").FirstOrDefault();
              if (lBase64Attribut != null && lBase64Attribut.InnerText == "1")
              {
                // Without UTF-8 decoding the bytes are read with the platform's default encoding,
                // so the same reply can give different text on machines with different defaults.
                if (!mUTF8DekodierungVerwenden)
                  lDataRow[lIndex] = NcCryptographyHelper.Base64Decode(lSpalteKnoten.InnerText, System.Text.Encoding.Default);
                else
                  lDataRow[lIndex] = NcCryptographyHelper.Base64Decode(lSpalteKnoten.InnerText, System.Text.Encoding.UTF8);
              }
            }
            else
            {
              lDataRow[lIndex] = lSpalteKnoten.InnerText;
            }
          }
          mTabelle.Rows.Add(lDataRow);
        }
      }
    }

    private void SQLBefehlErgebnisEinlesen(XmlNode pErgebnisKnoten)
    {
      XmlNode lBetroffeneReihen = pErgebnisKnoten.SelectSingleNode("BetroffeneReihen");

      if (lBetroffeneReihen == null || lBetroffeneReihen.InnerText == null)
        throw new Exception(Texte.ID_206);

      // Same parsing rule as AnzahlReihen: non-numeric or empty text throws a FormatException.
      BetroffeneReihen = Convert.ToInt32(lBetroffeneReihen.InnerText);
    }
  }
}
