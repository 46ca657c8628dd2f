namespace GalmeVio.Framework.Interface.CSVConnector
{
    #region Using Directives

    using System;
    using System.Data;
    using DateiConnector;
    using FileHelpers;
    using Uebersetzungen;
    using General.Exceptions;
    using Common.Enumerations;
    #endregion Using Directives


    #region Class NcCSVDatei

    /// <summary>
    /// Die CSVDatei im CSVConnector
    /// </summary>
    public class NcCSVDatei : NcDokument, NiCSVDatei
    {

        #region Eigenschaften

        /// <summary>
        /// Gibt die CSV-Datei als DataTable zurück
        /// </summary>
        public DataTable CSVDokument { get; private set; } 

        #endregion //Eigenschaften

        #region Konstruktoren

        /// <summary>
        /// Erzeugt eine NcCSVDatei
        /// </summary>
        /// <param name="pCSVConnectorModel">Das zugehörige Model</param>
        /// <param name="pDateiName">Der Dateiname der CSV-Datei</param>
        /// <param name="pVerzeichnis">Das Verzeichnis in dem die CSV-Datei liegt</param>
        internal NcCSVDatei(NcCSVConnectorModel pCSVConnectorModel, String pDateiName, String pVerzeichnis)
            : base(pCSVConnectorModel, pDateiName, pVerzeichnis)
        {
        }
        #endregion Konstruktoren

        #region Methoden

        #region Dokument einlesen

        /// <summary>
        /// Liest die CSV-Datei ein und wandelt sie in eine DataTable
        /// </summary>
        public void CSVDokumentEinlesen()
        {
            //Das Dokument wird eingelesen in den String Dokument, es liegt im CSV-Format vor
            base.DokumentEinlesen();

            // For any other column separation mode CSVDokument stays null after reading, so
            // callers must check it.
            if ((base.DateiConnectorModel as NcCSVConnectorModel).CSVControllerKonfiguration.TrennungDerSpalten == NeTrennungDerSpalten.Trennzeichen)
            {
                //In CSVFormat Helfer erstellen
                NcCSVDateiHelper MyCSVDateiHelper = new NcCSVDateiHelper(this.Dokument);

                //Die Attribute v. CSVKonfiguration in das CSVDateiHelper Format umwandeln
                MyCSVDateiHelper.Delimiter = (base.DateiConnectorModel as NcCSVConnectorModel).CSVControllerKonfiguration.CSVTrennzeichen;
                if ((base.DateiConnectorModel as NcCSVConnectorModel).CSVControllerKonfiguration.SpaltenUeberschriftenVerwenden)
                {
                    // Header lines are counted from one and rows from zero; with
                    // AnzahlUeberschriften = 2 the header is row 1 and data starts at row 2.
                    MyCSVDateiHelper.HeaderRow = (base.DateiConnectorModel as NcCSVConnectorModel).CSVControllerKonfiguration.AnzahlUeberschriften - 1;
                    MyCSVDateiHelper.DataRow1 = (base.DateiConnectorModel as NcCSVConnectorModel).CSVControllerKonfiguration.AnzahlUeberschriften;
                }
                else
                {
                    // -1 marks that there is no header row, so data starts at the first line.
                    MyCSVDateiHelper.HeaderRow = -1;
                    MyCSVDateiHelper.DataRow1 = 0;
                }
                // The table is assigned only after the conversion finishes, so a failing
                // conversion leaves CSVDokument unchanged.
                DataTable MyCSVDokument = MyCSVDateiHelper.CSVToTable();
                
                this.CSVDokument = MyCSVDokument;
            } 
        }
        #endregion //Dokument einlesen
        #endregion Methoden
    }
    #endregion //Class NcCSVDatei

}
