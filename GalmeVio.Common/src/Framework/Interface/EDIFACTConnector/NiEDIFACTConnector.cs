using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalmeVio.Framework.Interface.EDIFACTConnector
{
    /// <summary>
    /// Interface für EDIFACTConnector-Controls
    /// </summary>
    public interface NiEDIFACTConnector
    {
        /// <summary>
        /// Das View zur Einrichtung des Connectors
        /// </summary>
        UserControl KonfigurationsView { get; }

        /// <summary>
        /// Die grundlegenden EDIFACT-Connector Einstellungen
        /// </summary>
        NiEDIFACTConnectorKonfiguration Konfiguration { get; }

        /// <summary>
        /// Opens the setup dialog and returns how it was closed.
        /// </summary>
        DialogResult ShowDialog();

        /// <summary>
        /// Speichert die EDIFACT-Connector Einstellungen
        /// </summary>
        void EinstellungenSpeichern();

        /// <summary>
        /// Lädt die EDIFACT-Connector Einstellungen
        /// </summary>
        void EinstellungenLaden();

        /// <summary>
        /// Liest die EDIFACT-Dokumente ein
        /// </summary>
        /// <returns></returns>
        List<NiEDIFACTDatei> EDIFACTDokumenteEinlesen();

        /// <summary>
        /// Schreibt unbestätigte EDIFACT-Dokumente in den Ablage-Ordner
        /// </summary>
        /// <param name="pEDIFACTDokument">Das zu schreibende Dokument</param>
        void EDIFACTDokumenteSchreiben(string pEDIFACTDokument);

        /// <summary>
        /// Verschiebt das fehlerhafte EDIFACT-Dokument an einen Fehlerordner
        /// </summary>
        /// <param name="pEDIFACTDatei">Verarbeitetes EDIFACT Dokument</param>
        /// <param name="pFehler">Fehlerhafte Daten</param>
        void FehlerhafteEDIFACTDateiBehandeln(NiEDIFACTDatei pEDIFACTDatei, string pFehler);

        /// <summary>
        /// Bestätigt ein verarbeitetes EDIFACT-Dokument
        /// </summary>
        /// <param name="pEDIFACTDatei">Verarbeitetes EDIFACT Dokument</param>
        void EDIFACTDateiQuittieren(NiEDIFACTDatei pEDIFACTDatei);

        /// <summary>
        /// Returns a copy as object, so the caller must cast it.
        /// </summary>
        object Kopieren();

        /// <summary>
        /// Redraws the view from the current settings.
        /// </summary>
        void RefreshView();

        /// <summary>
        /// Raised when a text in the configuration view changes.
        /// </summary>
        event EventHandler TextChanged;
    }
}
