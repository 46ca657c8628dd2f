namespace GalmeVio.Framework.Interface.CSVConnector
{
    /// <summary>
    /// Settings of the CSV connector. The flags named with Anzeigen decide which options appear in
    /// the setup view.
    /// </summary>
    public interface NiCSVConnectorKonfiguration
    {
        /// <summary>
        /// Das Trennzeichen bei der Verwendung der Trennzeichen für die CSV-Datei
        /// </summary>
        string CSVTrennzeichen { get; set; }
        /// <summary>
        /// Legt fest, ob die Spaltenüberschriften verwendet werden
        /// </summary>
        bool SpaltenUeberschriftenVerwenden { get; set; }
        /// <summary>
        /// Funktion zur Aufteilung der Zeile auf die einzelnen Spalten
        /// oder auf Basis fester Breiten oder Trennzeichen
        /// </summary>
        NeTrennungDerSpalten TrennungDerSpalten { get; set; }  
        /// <summary>
        /// Legt fest, ob die Werte in der CSV-Datei mit
        /// Anführungszeichen ummanteln werden
        /// Ja = CSV Daten haben Anführungszeichen
        /// Nein = Die Import-Werte dürfen nicht mit Anführungszeichen ummantelt sein
        /// </summary>
        bool FeldinhalteInAnfuehrungszeichen { get; set; }

        /// <summary>
        /// Whether the setup view shows the error folder option.
        /// </summary>
        bool FehlerVerzeichnisAnzeigen { get; set; }

        /// <summary>
        /// Whether the option to delete files is shown.
        /// </summary>
        bool DateienLoeschenAnzeigen { get; set; }

        /// <summary>
        /// Whether the backup folder option is shown.
        /// </summary>
        bool SicherungsVerzeichnisAnzeigen { get; set; }

        /// <summary>
        /// Whether the trigger file option is shown.
        /// </summary>
        bool TriggerDateiAnzeigen { get; set; }

        /// <summary>
        /// Whether the file encoding option is shown.
        /// </summary>
        bool DateiEncodingAnzeigen { get; set; }

        /// <summary>
        /// Whether the file name option is shown.
        /// </summary>
        bool DateiNameAnzeigen { get; set; }

        /// <summary>
        /// Whether the choice of connection type is shown.
        /// </summary>
        bool VerbindungsArtAnzeigen { get; set; }

        /// <summary>
        /// Caption text for the connection data section.
        /// </summary>
        string BeschriftungVerbindungsdaten { get; set; }

        /// <summary>
        /// Whether the FTP folder field is shown.
        /// </summary>
        bool FTPVerzeichnisAnzeigen { get; set; }
    }
}
