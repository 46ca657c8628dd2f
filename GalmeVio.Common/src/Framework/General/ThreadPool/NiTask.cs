using System;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.General.ThreadPool
{
    /// <summary>
    /// Basisinterface für TaskCollections
    /// </summary>
    public interface NiTask
    {
        #region Properties

        /// <summary>
        /// True falls der Task abgeschlossen ist, false falls nicht
        /// </summary>
        bool Beendet { get; }
        /// <summary>
        /// True falls der Task abgebrochen wurde
        /// </summary>
        bool Abgebrochen { get; }
        /// <summary>
        /// Exceptionobjekt, sofern es eine Exception gab (Null = Keine Exception).        
        /// </summary>
        object Exception { get; }
        /// <summary>
        /// Gibt das Ergebnis des Tasks zurück (Null falls es kein Ergebnis gibt).
        /// </summary>
        object Ergebnis { get; }
        /// <summary>
        /// Der Name des Tasks
        /// </summary>
        string Name { get; }
        /// <summary>
        /// Gibt die Priorität des Tasks zurück.
        /// </summary>
        NeTaskPrioritaet Prioritaet { get; }
        #endregion

        #region Functions
        /// <summary>
        /// Bricht den Task ab
        /// </summary>
        void TaskAbbrechen(); 
        #endregion
    }
}
