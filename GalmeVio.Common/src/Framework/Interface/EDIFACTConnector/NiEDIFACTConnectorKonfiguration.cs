/*
 * Holds seven settable boolean Anzeigen flags and one caption string; they match the like-named
 * members of NiCSVConnectorKonfiguration, which adds CSV parsing options and
 * FTPVerzeichnisAnzeigen.
 */
namespace GalmeVio.Framework.Interface.EDIFACTConnector
{
    /// <summary>
    /// Konfiguration für den EDIFACTConnector
    /// </summary>
    public interface NiEDIFACTConnectorKonfiguration
    {
        bool FehlerVerzeichnisAnzeigen { get; set; }

        bool DateienLoeschenAnzeigen { get; set; }

        bool SicherungsVerzeichnisAnzeigen { get; set; }

        bool TriggerDateiAnzeigen { get; set; }

        bool DateiEncodingAnzeigen { get; set; }

        bool DateiNameAnzeigen { get; set; }

        bool VerbindungsArtAnzeigen { get; set; }

        string BeschriftungVerbindungsdaten { get; set; }        
    }
}
