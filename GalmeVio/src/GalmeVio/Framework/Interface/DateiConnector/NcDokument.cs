namespace GalmeVio.Framework.Interface.DateiConnector
{
    #region Using Directives

    using System;
    using System.IO;
    using System.Text;
    using CSVConnector;
    using Uebersetzungen;
    using General.Exceptions;
    #endregion Using Directives


    #region Class NcDokument

    /// <summary>
    /// Die Basisklasse für alle Dokumente
    /// </summary>
    public class NcDokument:NiDokument
    {
        #region Eigenschaften

        /// <summary>
        /// Der Name des Dokumentes
        /// </summary>
        public String  DateiName{ get; private set; }

        /// <summary>
        /// Das Verzeichnis in dem das Dokument liegt
        /// </summary>
        internal string Verzeichnis { get; set; }

        /// <summary>
        /// Die Referenz auf die NcDateiConnectorModel - Instanz
        /// </summary>
        internal NcDateiConnectorModel DateiConnectorModel { get; private set; }

        /// <summary>
        /// Der eingelesene Inhalt der Datei als String
        /// </summary>
        public String Dokument { get; private set; }
        #endregion //Eigenschaften

        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="pDateiConnectorModel">Das zugehörige Model</param>
        /// <param name="pDateiName">Der Dateiname</param>
        /// <param name="pVerzeichnis">Das Verzeichnis</param>
        internal NcDokument(NcDateiConnectorModel pDateiConnectorModel, String pDateiName, String pVerzeichnis)
        {
            // The model is kept so that reading can look up the encoding configured for this
            // connector at read time.
            this.DateiConnectorModel = pDateiConnectorModel;
            this.DateiName = pDateiName;
            this.Verzeichnis = pVerzeichnis;
        }
        #endregion Konstruktoren

        #region Methoden

        #region Dokument einlesen

        /// <summary>
        /// Liest die Datei aus dem Verzeichnis ein
        /// </summary>
        public void DokumentEinlesen()
        {
            // Path.Combine throws when Verzeichnis or DateiName is null, so both must be set
            // before reading.
            String MyAktuellerDokumentenPfad = Path.Combine(this.Verzeichnis, this.DateiName);
            // The encoding is read from the configuration on every call, so a changed setting
            // applies to the next read.
            switch (this.DateiConnectorModel.DateiControllerKonfiguration.DateiEncoding)
            {
                case NeDateiEncodings.UTF8:
                   // ReadAllText with UTF8 still detects a byte order mark and does not include it
                   // in the string.
                   this.Dokument=File.ReadAllText(MyAktuellerDokumentenPfad, System.Text.Encoding.UTF8);
                   break;
                case NeDateiEncodings.ASCII:
                    this.Dokument=File.ReadAllText(MyAktuellerDokumentenPfad, System.Text.Encoding.ASCII);
                   break;
                case NeDateiEncodings.ANSI:
                   // Encoding.Default is the system ANSI code page, so the result depends on the
                   // machine's regional settings.
                   this.Dokument=File.ReadAllText(MyAktuellerDokumentenPfad, System.Text.Encoding.Default);
                   break;
                case NeDateiEncodings.UTF8OhneBOM:
                   //Bei UTF8 das BOM wieder herausnehmen
                   //Wichtig für PHP
                   this.Dokument=File.ReadAllText(MyAktuellerDokumentenPfad,new UTF8Encoding(false));
                   break;
                default:
                   // An encoding value without a case here is rejected instead of being read with
                   // a guessed encoding.
                   throw new NexException(Texte.ID_181, this.DateiConnectorModel.DateiControllerKonfiguration.DateiEncoding); 
            }
        }
        #endregion //Dokument einlesen
        #endregion Methoden
    }
    #endregion //Class NcDokument
}
