using System;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Diagnose.Logging
{
    /// <summary>
    /// Groups one logged run of a process: which process, when it ran, its status and whether a
    /// scheduler started it.
    /// </summary>
    public class NcLoggingGruppe : NiLoggingGruppe
    {
        /// <summary>
        /// Der Vorgang, wie er in der Forms displayed ist.
        /// </summary>
        public NiVorgang Vorgang { get; set; }

        /// <summary>
        /// TimeStamp für diesen Vorgang.
        /// </summary>
        public DateTime TimeStamp { get; set; }
        /// <summary>
        /// Status des Vorgangs.
        /// </summary>
        public NeVorgangStatus Status { get; set; }

        /// <summary>
        /// Gibt an, ob der Vorgang von einem Scheduler gestartet wurde.
        /// </summary>
        public Boolean Automatisiert { get; set; }
    }
}
