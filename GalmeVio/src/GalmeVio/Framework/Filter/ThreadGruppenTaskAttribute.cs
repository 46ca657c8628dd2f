using System;

namespace GalmeVio.Framework.Filter
{
    /// <summary>
    /// Kennzeichnet einen Filter, dessen Abrufe und Übertragungen als Tasks in den Task-Gruppen
    /// des Threadpools laufen (NcExportFilterController.ManuelleFilterTaskGroup /
    /// AutomatischeFilterTaskGroup). Reine Markierung, es wird nichts eingewoben.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public sealed class ThreadGruppenTaskAttribute : Attribute
    {
    }
}
