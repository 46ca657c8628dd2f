using System;

namespace GalmeVio.Framework.General.Kommunikation
{
    /// <summary>
    /// Interface für Eigenschaften einer im FTP vorhanden Datei
    /// </summary>
    public interface NiFTPDatei
    {
        /// <summary>
        /// Änderungsdatum der Datei
        /// </summary>
        DateTime GeaendertAmDatum { get; set; }
        /// <summary>
        /// Name der Datei
        /// </summary>
        string Name { get; set; }
    }
}
