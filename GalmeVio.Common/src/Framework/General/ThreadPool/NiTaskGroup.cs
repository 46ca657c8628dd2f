using System;
using System.Collections.Generic;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.General.ThreadPool
{
    /// <summary>
    /// Repräsentiert eine Gruppe von Tasks, die Gleichzeitig abgearbeitet werden können.
    /// </summary>
    public interface NiTaskGroup
    {
        #region Properties
        /// <summary>
        /// Gibt den Name der TaskGroup
        /// </summary>
        string Name { get; }
        /// <summary>
        /// Gibt die einzelnen Task als IList zurück
        /// </summary>
        List<NiTask> Tasks { get; }
        /// <summary>
        /// Gibt die maximale Anzahl an Tasks zurück, welche gleichzeitig verarbeitet werden dürfen.
        /// </summary>
        int AnzahlTasksGleichzeitig { get; } 
        #endregion


        #region Functions
        /// <summary>
        /// Bearbeitung eines Tasks beginnen
        /// </summary>
        /// <param name="pName">Der Name des Tasks</param>
        /// <param name="pAufruf">Der Delegate, welcher den eigentlichen Inhalt des Tasks besitzt</param>
        /// <param name="pParameter">Der optionale Parameter für die Methode</param>
        /// <param name="pPrioritaet">Gibt die Priorität an</param>
        /// <returns></returns>
        NiTask QueTask(string pName, NdTaskCallback pAufruf, object pParameter = null, NeTaskPrioritaet pPrioritaet = NeTaskPrioritaet.Normal);
        /// <summary>
        /// Bricht die TaskGroup ab
        /// </summary>
        void TaskGroupAbbrechen();
        /// <summary>
        /// Wartet auf die Beendigung aller Tasks dieser TaskGruppe
        /// </summary>
        void WaitForIdle(); 
        #endregion
    }
}
