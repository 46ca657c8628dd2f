namespace GalmeVio.Common.Framework.GUI
{
    /// <summary>
    /// Interface für die Anzeige beim Ausführen von länger laufenden Vorgängen
    /// </summary>
    public interface NiStatusAnzeige
    {
        /// <summary>
        /// Anzeigen des Dialogs
        /// </summary>
        void Anzeigen(string pTitelText, string pStatusText);

        /// <summary>
        /// Schließen des Dialogs
        /// </summary>
        void Schliessen();

        /// <summary>
        /// Statustext bestimmen / anzeigen
        /// </summary>
        string StatusText{ get; set; }

        /// <summary>
        /// Titeltext der Anzeige
        /// </summary>
        string TitelText { get; set; }

        /// <summary>
        /// Event für das Abbrechen des Vorgangs
        /// </summary>
        event NdVorgangAbbrechen VorgangAbbrechenEvent;
    }
}
