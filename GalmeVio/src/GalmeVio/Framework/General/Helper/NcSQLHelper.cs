#region

using System;
using System.Collections.Generic;
using System.Data;
using GalmeVio.Framework.General.Exceptions;

#endregion

namespace GalmeVio.Framework.General.Helper
{
  /// <summary>
  /// Hilfsklasse für SQL-Anweisungen
  /// </summary>
  public static class NcSQLHelper
  {

    #region ********************* Enumerationen *********************

    /// <summary>
    /// Enumeration für verschiedene Datenbank-Typen
    /// </summary>
    public enum NeDatenbankTyp
    {
      MySQL = 10,

      MSSQL = 20
    }

    #endregion


    #region ********************* Methoden *********************

    /// <summary>
    /// Fragt Datensätze schrittweise vom Server ab.
    /// </summary>
    /// <param name="pSQLAnbieter">SQLAnbieter-Objekt nach welchem die Datensätze abgerufen werden sollen.</param>
    /// <param name="pSQLStatement">SQL-Ausführungsanweisung</param>
    /// <param name="pSchrittweite">Anzahl der Datensätze welche in jeder Abfrage empfangen werden sollen.</param>
    /// <param name="pDatenbankTyp">Datenbanktype um zu bestimmen welche Limit-Syntax die SQL-Anweisung benötigt</param>
    /// <param name="pMethodeZurAbrufBenachrichtigung">Methode zur Abrufbenachrichtigung</param>
    /// <returns></returns>
    public static DataTable SchrittweiseDatensaetzeAbrufen(NiSQLAnbieter pSQLAnbieter, string pSQLStatement, int pSchrittweite, NeDatenbankTyp pDatenbankTyp, NdAnzahlAbgerufenerDatensaetzeGeandert pMethodeZurAbrufBenachrichtigung)
    {
      return SchrittweiseDatensaetzeAbrufen(pSQLAnbieter, pSQLStatement, null, pSchrittweite, pDatenbankTyp, pMethodeZurAbrufBenachrichtigung);
    }

    /// <summary>
    /// Fragt Datensätze schrittweise vom Server ab.
    /// </summary>
    /// <param name="pSQLAnbieter">SQLAnbieter-Objekt nach welchem die Datensätze abgerufen werden sollen.</param>
    /// <param name="pSQLStatement">SQL-Ausführungsanweisung</param>
    /// <param name="pParameter">Liste mit Parametern (Key muss mit '@' beginnen)</param>
    /// <param name="pSchrittweite">Anzahl der Datensätze welche in jeder Abfrage empfangen werden sollen.</param>
    /// <param name="pDatenbankTyp">Datenbanktype um zu bestimmen welche Limit-Syntax die SQL-Anweisung benötigt</param>
    /// <param name="pMethodeZurAbrufBenachrichtigung">Methode zur Abrufbenachrichtigung</param>
    /// <returns></returns>
    public static DataTable SchrittweiseDatensaetzeAbrufen(NiSQLAnbieter pSQLAnbieter, string pSQLStatement, Dictionary<string, Object> pParameter, int pSchrittweite, NeDatenbankTyp pDatenbankTyp, NdAnzahlAbgerufenerDatensaetzeGeandert pMethodeZurAbrufBenachrichtigung)
    {
      return SchrittweiseDatensaetzeAbrufen(pSQLAnbieter, pSQLStatement, pParameter, pSchrittweite, pDatenbankTyp, string.Empty, pMethodeZurAbrufBenachrichtigung);
    }

    /// <summary>
    /// Fragt Datensätze schrittweise vom Server ab.
    /// </summary>
    /// <param name="pSQLAnbieter">SQLAnbieter-Objekt nach welchem die Datensätze abgerufen werden sollen.</param>
    /// <param name="pSQLStatement">SQL-Ausführungsanweisung</param>
    /// <param name="pParameter">Liste mit Parametern (Key muss mit '@' beginnen)</param>
    /// <param name="pSchrittweite">Anzahl der Datensätze welche in jeder Abfrage empfangen werden sollen.</param>
    /// <param name="pDatenbankTyp">Datenbanktype um zu bestimmen welche Limit-Syntax die SQL-Anweisung benötigt</param>
    /// <param name="pOrderByFeld">Feldname nach welchem geordnet werden soll (für MSSQL - wichtig)</param>
    /// <param name="pMethodeZurAbrufBenachrichtigung">Methode zur Abrufbenachrichtigung</param>
    /// <returns></returns>
    public static DataTable SchrittweiseDatensaetzeAbrufen(NiSQLAnbieter pSQLAnbieter, string pSQLStatement, Dictionary<string, Object> pParameter, int pSchrittweite, NeDatenbankTyp pDatenbankTyp, string pOrderByFeld, NdAnzahlAbgerufenerDatensaetzeGeandert pMethodeZurAbrufBenachrichtigung)
    {
      // Collects every page into one table. Paging ends only when a page returns fewer rows than
      // pSchrittweite, so if the total is an exact multiple of the step, one last query comes back
      // empty.
      DataTable retVal = null;
      DataTable tmpTable = null;
      DataRow tmpRow = null;

      var startDatensatzZaehler = 0;
      var tmpZaehlerDatensaetze = 0;
      var alleDatensaetzeZaehler = 0;

      do
      {
        switch (pDatenbankTyp)
        {
          // Example: start 200, step 100 appends "LIMIT 200,100", which yields rows 201 to 300.
          case NeDatenbankTyp.MySQL:
            // MySQL syntax: SELECT... FROM... LIMIT [Offset/Beginn], [Anzahl]
            pSQLAnbieter.SQLAnweisung = string.Format("{0} LIMIT {1},{2}", pSQLStatement, startDatensatzZaehler, pSchrittweite);
            break;

          case NeDatenbankTyp.MSSQL:
            // MSSQL syntax: SELECT * FROM ( SELECT * , ROW_NUMBER() OVER (ORDER BY BestellungenID) ROW_NUMBER FROM Bestellungen) A where ROW_NUMBER > 200 and ROW_NUMBER <= 300
            if (string.IsNullOrEmpty(pOrderByFeld))
            {
              throw new NexException("Kein ORDER By Feld angegeben!");
            }

            // The lower-case search needs " from " with a space on both sides, and it takes the
            // first match. The row number column is inserted just before that position.
            var indexOfFrom = pSQLStatement.ToLower().IndexOf(" from ");

            if (indexOfFrom < 0)
            {
              throw new NexException("Kein FROM im SQL-Statement gefunden!");
            }

            var tmpSQLStatement = pSQLStatement;

            tmpSQLStatement = tmpSQLStatement.Insert(indexOfFrom, string.Format(" , ROW_NUMBER() OVER (ORDER BY {0}) as ROW12345 ", pOrderByFeld));

            // The outer filter is exclusive below and inclusive above. With start 200 and step 100
            // it keeps ROW12345 201 to 300, the same window as the MySQL branch.
            tmpSQLStatement = string.Format("SELECT * FROM ( {0} ) A12345 WHERE ROW12345 > {1} and ROW12345 <= {2}", tmpSQLStatement, startDatensatzZaehler, startDatensatzZaehler + pSchrittweite);

            pSQLAnbieter.SQLAnweisung = tmpSQLStatement;
            break;
        }

        if (pParameter != null && pParameter.Count > 0)
        {
          foreach (var tmpPair in pParameter)
          {
            pSQLAnbieter.ParameterHinzufuegen(tmpPair.Key, tmpPair.Value);
          }
        }

        tmpTable = pSQLAnbieter.SQLAbfrageAusfuehren();

        if (retVal == null)
        {
          // The schema comes from the first page only. Later pages are copied by ItemArray
          // position, so every page must have the same column order.
          retVal = tmpTable.Clone();
        }

        // Datensätze überspringen welche einen Fehler verursachen (OutOfMemory)

        foreach (DataRow tmpTableRow in tmpTable.Rows)
        {
          try
          {
            tmpRow = retVal.NewRow();
            // A row that throws OutOfMemoryException is dropped, and the loop goes on with the
            // next row.
            tmpRow.ItemArray = tmpTableRow.ItemArray;
            retVal.Rows.Add(tmpRow);
          }
          catch (OutOfMemoryException)
          {
          }
        }

        // The count uses the rows fetched, not the rows kept, so dropped rows neither end the loop
        // early nor lower the reported total.
        tmpZaehlerDatensaetze = tmpTable.Rows.Count;

        alleDatensaetzeZaehler += tmpZaehlerDatensaetze;

        if (pMethodeZurAbrufBenachrichtigung != null)
        {
          // The callback receives the running total over all pages so far, not the size of the
          // current page.
          pMethodeZurAbrufBenachrichtigung(alleDatensaetzeZaehler);
        }

        startDatensatzZaehler += pSchrittweite;
      }
      while (tmpZaehlerDatensaetze >= pSchrittweite);


      return retVal;
    }

    /// <summary>
    /// Bereinigt Strings für die Parameter SQL-Abfrage
    /// (Ersetzt ungültige Zeichen wie ')
    /// </summary>
    /// <param name="pInputString">zu bereinigender String</param>
    /// <returns></returns>
    public static string ConvertToValidSQLParam(string pInputString)
    {
      var retVal = string.Empty;

      // Example: "O'Neil" becomes "O`Neil". A null input throws on Replace.
      retVal = pInputString.Replace("'", "`");

      return retVal;
    }

    /// <summary>
    /// Runden von Decimalstellen um den Datenbank-Datentyp Decimal nicht zu überlasten.
    /// (Auf zwei Stellen)
    /// 
    /// und konvertiert anschließend in string
    /// (hat culture-info in den datenbankstring umgewandelt)
    /// </summary>
    /// <param name="pZahl">zu konvertierende Zahl</param>
    /// <returns>string</returns>
    public static string ConvertToStringAndRound(double pZahl)
    {
      // Math.Round defaults to rounding half to even, so 0.125 becomes 0.12. Convert.ToString uses
      // the current culture, so a German "1234,57" is turned into "1234.57".
      var retVal = Convert.ToString(Math.Round(pZahl, 2)).Replace(',', '.');

      return retVal;
    }

    /// <summary>
    /// Erstellt einen SQL-Insert mit den übergebenen Tabellen-Spaltennamen
    /// </summary>
    /// <param name="pTabellenName">name der einzufügende Tabelle</param>
    /// <param name="pTabellenSpaltenWerte">Tabellenwerte</param>
    /// <returns></returns>
    public static string SqlInsertFromDictionary(string pTabellenName, Dictionary<string, string> pTabellenSpaltenWerte)
    {
      var retVal = "";

      var tmpInsertFelder = "";
      var tmpInsertWerte = "";
      // Columns and values follow the dictionary's enumeration order. An empty dictionary yields
      // "INSERT INTO T () VALUES () ".
      foreach (var currentFeld in pTabellenSpaltenWerte)
      {
        if (tmpInsertFelder != "")
        {
          tmpInsertFelder += ",";
        }
        tmpInsertFelder += currentFeld.Key.ToString();
        if (tmpInsertWerte != "")
        {
          tmpInsertWerte += ",";
        }
        // A null value is written as the empty string literal, not as SQL NULL. Example: {A:"x",
        // B:null} gives "INSERT INTO T (A,B) VALUES ('x','') ".
        if (currentFeld.Value != null)
        {
          tmpInsertWerte += string.Format("'{0}'", currentFeld.Value.ToString().Replace("'", "`"));
        }
        else
        {
          tmpInsertWerte += "''";
        }
      }
      retVal = string.Format("INSERT INTO {0} ({1}) VALUES ({2}) ", pTabellenName, tmpInsertFelder, tmpInsertWerte);

      return retVal;
    }

    /// <summary>
    /// Erstellt einen SQL-Insert mit den übergebenen Tabellen-Spaltennamen
    /// </summary>
    /// <param name="pTabellenName">name der einzufügende Tabelle</param>
    /// <param name="pTabellenSpaltenWerte">Tabellenwerte</param>
    /// <returns></returns>
    public static string SqlInsertFromDictionaryParam(string pTabellenName, Dictionary<string, Object> pTabellenSpaltenWerte, ref NiSQLAnbieter pSQLAnbieter)
    {
      var retVal = "";

      var tmpInsertFelder = "";
      var tmpInsertWerte = "";
      foreach (var currentFeld in pTabellenSpaltenWerte)
      {
        if (tmpInsertFelder != "")
        {
          tmpInsertFelder += ",";
        }

        tmpInsertFelder += currentFeld.Key.ToString();

        if (tmpInsertWerte != "")
        {
          tmpInsertWerte += ",";
        }

        // "?" is a positional placeholder, so parameters are added in the same order the
        // placeholders appear. A null value adds no parameter and is written inline as ''.
        if (currentFeld.Value != null)
        {
          tmpInsertWerte += "?";
          pSQLAnbieter.ParameterHinzufuegen("@" + currentFeld.Key.ToString(), currentFeld.Value);
        }
        else
        {
          tmpInsertWerte += "''";
        }
      }

      retVal = string.Format("INSERT INTO {0} ({1}) VALUES ({2}) ", pTabellenName, tmpInsertFelder, tmpInsertWerte);

      return retVal;
    }

    /// <summary>
    /// Erstellt einen SQL-Update mit den übergebenen Tabellen-Spaltennamen
    /// </summary>
    /// <param name="pTabellenName">name der einzufügende Tabelle</param>
    /// <param name="pTabellenSpaltenWerte">Tabellenwerte</param>
    /// <returns></returns>
    public static string SqlUpdateFromDictionary(string pTabellenName, Dictionary<string, string> pTabellenSpaltenWerte)
    {
      var retVal = "";

      var tmpSetValues = "";
      // With an empty dictionary the SET list stays empty.
      foreach (var currentFeld in pTabellenSpaltenWerte)
      {
        if (tmpSetValues != "")
        {
          tmpSetValues += ",";
        }

        if (currentFeld.Value != null)
        {
          tmpSetValues += string.Format("{0}='{1}'", currentFeld.Key.ToString(), currentFeld.Value.ToString().Replace("'", "`"));
        }
        else
        {
          tmpSetValues += string.Format("{0}=''", currentFeld.Key.ToString());
        }
      }

      // No WHERE clause is built. The trailing space lets the caller append one, and without it
      // every row of the table is updated.
      retVal = string.Format("UPDATE {0} SET {1} ", pTabellenName, tmpSetValues);

      return retVal;
    }

    /// <summary>
    /// Erstellt einen SQL-Update mit den übergebenen Tabellen-Spaltennamen
    /// </summary>
    /// <param name="pTabellenName">name der einzufügende Tabelle</param>
    /// <param name="pTabellenSpaltenWerte">Tabellenwerte</param>
    /// <returns></returns>
    public static string SqlUpdateFromDictionaryParam(string pTabellenName, Dictionary<string, Object> pTabellenSpaltenWerte, ref NiSQLAnbieter pSqlAnbieter)
    {
      var retVal = "";

      var tmpSetValues = "";
      foreach (var currentFeld in pTabellenSpaltenWerte)
      {
        if (tmpSetValues != "")
        {
          tmpSetValues += ",";
        }

        // As in the insert variant, a parameter is added only for non-null values, in placeholder
        // order. Null columns are set to '' inline.
        if (currentFeld.Value != null)
        {
          tmpSetValues += string.Format("{0}={1}", currentFeld.Key.ToString(), "?");
          pSqlAnbieter.ParameterHinzufuegen("@" + currentFeld.Key.ToString(), currentFeld.Value);
        }
        else
        {
          tmpSetValues += string.Format("{0}=''", currentFeld.Key.ToString());
        }
      }

      retVal = string.Format("UPDATE {0} SET {1} ", pTabellenName, tmpSetValues);

      return retVal;
    }

    #endregion


    #region ********************* Delegaten *********************

    /// <summary>
    /// Informiert welche Software die Anzahl der Datensätze abgerufen wurden
    /// </summary>
    /// <param name="pBisherAbgerufen"></param>
    public delegate void NdAnzahlAbgerufenerDatensaetzeGeandert(int pBisherAbgerufen);

    #endregion
  }
}
