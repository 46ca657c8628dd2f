using System.Data;

namespace GalmeVio.Framework.Interface.CSVConnector
{
    /// <summary>
    /// A CSV file that has been read, given as its name and its contents as a table.
    /// </summary>
    public interface NiCSVDatei
    {
        /// <summary>
        /// Der Dateiname des eingelesenen CSV-Files
        /// </summary>
        string DateiName { get; }

        /// <summary>
        /// Das eingelesene CSV-Dokument als Tabelle
        /// </summary>
        DataTable CSVDokument { get; }
    }
}
