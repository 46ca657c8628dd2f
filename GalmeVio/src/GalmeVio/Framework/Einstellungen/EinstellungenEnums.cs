/*
 * Settings enums for where tabs are placed and where the minimized program goes.
 */
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.Einstellungen
{
    public enum NePlatzierungReiter
    {
        Oben = 10,
        Rechts = 20,
    }

    public enum NeProgrammMinimierungsArten
    {
        /// <summary>
        /// Taskbar is 0 and so is the default value; labels here take a number and the Texte type
        /// rather than a literal string.
        /// </summary>
        [NaFeldInformation(6, typeof(Texte))]
        Taskbar = 0,
        [NaFeldInformation(7, typeof(Texte))]
        Traybar = 1,
    }
}
