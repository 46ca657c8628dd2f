using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace GalmeVio.Framework.Interface.CSVConnector
{
    /// <summary>
    /// How a line is divided into columns. The explicit values 10 and 20 keep stored settings
    /// stable.
    /// </summary>
    public enum NeTrennungDerSpalten
    {
        /// <summary>
        /// Columns are split at the separator character.
        /// </summary>
        [General.Attribute.NaFeldInformation("Trennzeichen")]
        Trennzeichen = 10,
        /// <summary>
        /// Columns are cut at fixed character widths.
        /// </summary>
        [General.Attribute.NaFeldInformation("Feste Breite")]
        FesteBreite = 20,
        /// <summary>
        /// Noch keine Trennung gewählt.
        /// </summary>
        Nichts = 0,
    }

    /// <summary>
    /// Interface für CSVConnector-Controls
    /// </summary>
    public interface NiCSVConnector
    {
        /// <summary>
        /// Das View zur Einrichtung des Connectors
        /// </summary>
        UserControl KonfigurationsView { get; }

        /// <summary>
        /// Die grundlegenden CSV-Connector Einstellungen
        /// </summary>
        NiCSVConnectorKonfiguration Konfiguration { get; }

        /// <summary>
        /// Opens the setup dialog and returns the result of closing it.
        /// </summary>
        DialogResult ShowDialog();

        /// <summary>
        /// Speichert die CSV-Connector Einstellungen
        /// </summary>
        void EinstellungenSpeichern();

        /// <summary>
        /// Lädt die CSV-Connector Einstellungen
        /// </summary>
        void EinstellungenLaden();

        /// <summary>
        /// Liest CSV-Dokumente ein
        /// </summary>
        /// <returns>Eingelesene CSV-Dokumente</returns>
        List<NiCSVDatei> CSVDokumenteEinlesen();

        /// <summary>
        /// Schreibt unbestätigte CSV-Dokumente in den Ablage-Ordner
        /// </summary>
        /// <param name="pCSVDataTable">Zu schreibende Nachricht</param>
        /// <returns>Dateiname der geschribenen Nachricht, sofern eine geschrieben wurde</returns>
        string CSVDokumenteSchreiben(System.Data.DataTable pCSVDataTable);
        /// <summary>
        /// Overload that writes an existing CSV file as it is, instead of a table.
        /// </summary>
        void CSVDokumenteSchreiben(string pCSVDatei);


        /// <summary>
        /// Verschiebt ein fehlerhaftes CSV-Dokument an einen Fehlerordner
        /// </summary>
        /// <param name="pCSVDatei">Verarbeitetes CSV-Dokument</param>
        /// <param name="pFehler">Fehlerhafte Daten</param>
        void FehlerhafteCSVDateiBehandeln(NiCSVDatei pCSVDatei, string pFehler);

        /// <summary>
        /// Bestätigt ein verarbeitetes CSV-Dokument
        /// </summary>
        /// <param name="pCSVDatei">Verarbeitetes CSV-Dokumente</param>
        void CSVDateiQuittieren(NiCSVDatei pCSVDatei);

        /// <summary>
        /// Returns a copy of the connector as object, so the caller must cast it.
        /// </summary>
        object Kopieren();

        /// <summary>
        /// Redraws the configuration view from the current settings.
        /// </summary>
        void RefreshView();

        /// <summary>
        /// Raised when a text in the configuration view changes.
        /// </summary>
        event EventHandler TextChanged;
    }
}
