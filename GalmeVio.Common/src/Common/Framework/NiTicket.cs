using System.Collections.Generic;
using System.Windows.Forms;

namespace GalmeVio.Common.Framework
{
    /// <summary>
    /// Interface für das GalmeVio Ticketsystem.
    /// </summary>
    public interface NiTicket
    {
        /// <summary>
        /// Ein Eintrag zur Systeminformation hinzufügen
        /// </summary>
        void ModulInfoHinzufuegen(string pModulName, Dictionary<string, string> pInfos);

        /// <summary>
        /// Ticket anzeigen
        /// </summary>
        void TicketsystemAnzeigen(IWin32Window pParentWindow);

        /// <summary>
        /// Ticket anzeigen
        /// </summary>
        void TicketsystemAnzeigen(IWin32Window pParentWindow, string pVorgangBezeichnung, string pNachricht);
    }
}
