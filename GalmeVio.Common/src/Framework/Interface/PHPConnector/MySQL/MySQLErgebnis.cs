using System;
using System.Data;

using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.Interface.PHPConnector.MySQL
{
    #region Reihen abfragen
    /// <summary>
    /// Das Interface für das Ergebnis einer Reihen in einer MySQL-Tabelle zurückgebenden SQL-Abfrage
    /// </summary>
    public interface NiMySQLAbfrageErgebnis : NiErgebnis
    {

        /// <summary>
        /// Eigenschaft, die die Anzahl der betroffenen Reihen beinhaltet.
        /// </summary>
        Int32 AnzahlReihen { get; }

        /// <summary>
        /// Eigenschaft, die die abgefragte Tabelle beinhaltet.
        /// </summary>
        DataTable Tabelle { get; }
    }
    #endregion

    #region Reihen Zurückgeben
    /// <summary>
    /// Das Interface für das Ergebnis einer auf eine Reihen in einer MySQL-Tabelle veränderten SQL-Abfrage.
    /// </summary>
    /// <remarks>
    /// Ein solches Ergebnis wird zum Beispiel bei SQL-Insert und Update-Abfragen zurückgegeben.
    /// </remarks>
    public interface NiMySQLBefehlErgebnis : NiErgebnis
    {
        /// <summary>
        /// Die Anzahl der von der abgeschickten Abfrage Betroffenen Reihen.
        /// </summary>
        Int32 BetroffeneReihen { get; }
    }
    #endregion
}
