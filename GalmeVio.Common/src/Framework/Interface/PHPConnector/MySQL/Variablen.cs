using System;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.Interface.PHPConnector.MySQL
{
    /// <summary>
    /// Das Interface für das genaue MySQL-Variable auslesende PHP-Script.
    /// </summary>
    public interface NiVariablenAnfrage : NiAnfrage
    {
        /// <summary>
        /// Die auszulesende MySQL-Variable.
        /// </summary>
        NeVariablen Variable { get; }
    }

    /// <summary>
    /// Das Interface, das das Ergebnis beim abfragen der MySQL-Variablen beinhaltet.
    /// </summary>
    public interface NiVariablenErgebnis : NiErgebnis
    {
        /// <summary>
        /// Der zurückgegebene Inhalt der abgefragten MySQL-Variable.
        /// </summary>
        String Inhalt { get; }
    }
}
