using System.Data;

namespace GalmeVio
{
    /// <summary>
    /// Runs the statement held in SQLAnweisung, with parameters added through ParameterHinzufuegen;
    /// the connection data must be set and the connection opened before a statement is run.
    /// </summary>
    public interface NiSQLAnbieter
    {
        /// <summary>
        /// Führt eine beliebige SQL Abfrage aus.
        /// </summary>
        DataTable SQLAbfrageAusfuehren();

        /// <summary>
        /// Führt eine beliebige SQL Anweisung aus.
        /// </summary>
        bool SQLBefehlAusfuehren();

        /// <summary>
        /// Führt eine beliebige SQL Anweisung aus.
        /// </summary>
        bool SQLBefehlAusfuehren(string pSQLStatement);

        /// <summary>
        /// Transaktion starten
        /// </summary>
        void TransaktionStarten();

        /// <summary>
        /// Transaktion bestätigen
        /// </summary>
        void TransaktionBestaetigen();

        /// <summary>
        /// Transaktion abbrechen
        /// </summary>
        void TransaktionAbbrechen();

        /// <summary>
        /// Die SQL-Verbindung öffnen
        /// </summary>
        void VerbindungOeffnen();

        /// <summary>
        /// Die SQL-Verbindung trennen
        /// </summary>
        void VerbindungBeenden();

        /// <summary>
        /// Die Verbindungsdaten für die Verbindung zur MySQL-Datenbank setzen
        /// </summary>
        /// <param name="VerbindungsString"></param>
        void VerbindungsdatenSetzen(string VerbindungsString);

        /// <summary>
        /// Parameter hinzufügen
        /// </summary>
        /// <param name="pParameterName"></param>
        /// <param name="pParameterWert"></param>
        void ParameterHinzufuegen(string pParameterName, object pParameterWert);

        /// <summary>
        /// Die SQL-Abfrage oder der Befehl
        /// </summary>
        string SQLAnweisung
        {
            // Statement used by the parameterless query and command methods.
            get;
            set;
        }
    }
}
