namespace GalmeVio.Framework.Interface.CSVConnector
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Data;
    using DateiConnector;
    using FileHelpers;
    using Uebersetzungen;
    using General.Exceptions;
    using General;

    #endregion Using Directives


    #region Class NcCSVConnectorModel

    /// <summary>
    /// Enthält das Model für den CSVController
    /// </summary>
    internal class NcCSVConnectorModel: NcDateiConnectorModel
    {
        #region Eigenschaften

        /// <summary>
        /// Gibt die CSVKonfiguration für den CSV-Controller zurück
        /// </summary>
        public NcCSVConnectorKonfiguration CSVControllerKonfiguration
        {
            // Returns null when the configuration held by the base model is not an
            // NcCSVConnectorKonfiguration, so callers that dereference it assume the model was
            // built through the constructor below.
            get { return this.DateiControllerKonfiguration as NcCSVConnectorKonfiguration; }
        }
        #endregion Eigenschaften

        #region Konstruktoren

        /// <summary>
        /// The CSV configuration is passed to the base as its file configuration, which is what
        /// makes the cast in CSVControllerKonfiguration succeed.
        /// </summary>
        internal NcCSVConnectorModel(General.Vorgaenge.NiVorgang pVorgang, NcCSVConnectorKonfiguration pCSVControllerKonfiguration, bool pInitialEinstellungenLaden)
            : base(pVorgang, pCSVControllerKonfiguration, pInitialEinstellungenLaden)
        {
        }
        #endregion

        #region Methoden

        /// <summary>
        /// Liest die Dokumente ein
        /// </summary>
        /// <returns>List<NiCSVDatei></returns>
        public List<NiCSVDatei> CSVDokumenteEinlesen()
        {
            //Erst diverse Dateibasierende Aktions durchführen (Lesen von Dateien)
            List<NiDokument> AlleDokumente = this.DokumenteEinlesen();

            // Only files that were read without error are collected; the first NexXMLException
            // ends the loop, so files after it are not read in this call.
            List<NiCSVDatei> CSVDateien = new List<NiCSVDatei>();
            // Each element is cast to NcDokument, so every NiDokument returned by
            // DokumenteEinlesen must be an NcDokument or the cast throws.
            foreach (NcDokument MyDokument in AlleDokumente)
            {
                // The file name and directory are taken from the base document, but the file
                // content is read again by the CSV document itself.
                NcCSVDatei MyCSVDatei = new NcCSVDatei(this, MyDokument.DateiName, MyDokument.Verzeichnis);
                // Only NexXMLException is caught here; any other exception leaves the file
                // untouched and propagates without moving it to the error folder.
                try
                {
                    // The file is added only after reading succeeds, so the returned list never
                    // contains a document whose table was not built.
                    MyCSVDatei.CSVDokumentEinlesen();
                    CSVDateien.Add(MyCSVDatei);
                }
                catch (NexXMLException e)
                {
                    //Fehlerhafte Datei behandeln
                    this.FehlerhafteCSVDateiBehandeln(MyCSVDatei, e.Message);

                    //Fehler werfen für evtl weitere Behandlung / Meldung / Abbruch
                    throw e;
                }

            }
            // Returns an empty list when no documents were found.
            return CSVDateien;
        }

        /// <summary>
        /// Schreibt die in NiCSVDatei vorhandenen CSVDateien in die in den Einstellungen festgelegten Verzeichnissen / FTP-Server / WebDav-Server
        /// </summary>
        /// <param name="pCSVDatei"></param>
        public string CSVDokumenteSchreiben(string pCSVDatei)
        {
            // The string is passed through unchanged as file content; no CSV conversion happens on
            // this path.
            return this.DokumenteSchreiben(pCSVDatei);
        }
        #region CSVDokumenteschreiben mit Table als Quelle


        /// <summary>
        /// Schreibt die DataTable in die Datei im CSV-Format
        /// </summary>
        /// <param name="pCSVDataTable"></param>
        /// <returns>Filename als String</returns>
        public string CSVDokumenteSchreiben(DataTable pCSVDataTable)
        {
            //Table mit einer Helferklasse in den passenden CSVFormat-String umwandeln
            String CSVFormatString = new NcCSVDateiHelper()
            {
                // Die Attribute v. CSVKonfiguration in das CSVDateiHelper Format umwandeln
                Delimiter = this.CSVControllerKonfiguration.CSVTrennzeichen,
                ReiheMitDelimiterAbschliessen = this.CSVControllerKonfiguration.ReiheMitDelimiterAbschliessen
            }.TableToCSV(pCSVDataTable, !this.CSVControllerKonfiguration.SpaltenUeberschriftenVerwenden, this.CSVControllerKonfiguration.FeldinhalteInAnfuehrungszeichen, this.CSVControllerKonfiguration.NurFelderInAnfuehrungszeichenWennBenoetigt);
            
            //Dokumente schreiben
            return this.DokumenteSchreiben(CSVFormatString);
        }
        #endregion CSVDokumenteschreiben mit Table als Quelle

        #region Fehlerhafte Datei
        /// <summary>
        /// Behandelt die fehlerhafte CSV-Datei
        /// </summary>
        /// <param name="pCSVDatei">Fehlerhafte CSV-Datei</param>
        public void FehlerhafteCSVDateiBehandeln(NcCSVDatei pCSVDatei, String pFehler)
        {
            //Datei im Fehlerverzeichnis ablegen
            this.FehlerhaftesDokumentBehandeln(pCSVDatei, pFehler);
        }
        #endregion //Fehlerhafte CSV-Datei

        #region CSVDokument quittieren
        /// <summary>
        /// Signalisiert dass die CSVDatei verarbeitet wurde und je nach Einstellung im Sicherungsverzeichnis abgelegt werden kann.
        /// </summary>
        /// <param name="pCSVDatei">Datei die quittiert werden soll</param>
        public void CSVDateiQuittieren(NcCSVDatei pCSVDatei)
        {
            // Whether the file is moved to the backup folder or deleted is decided by the base
            // model according to the settings.
            this.DokumentQuittieren(pCSVDatei);
        }
        #endregion //CSVDokument quittieren
        #endregion Methoden
    }
    #endregion Class NcCSVConnectorModel

}
