namespace GalmeVio.Framework.Interface.DateiConnector
{
    /// <summary>
    /// Repräsentiert die Übergabe eines Dokumente
    /// </summary>
    public interface NiDokument
    {
        /// <summary>
        /// Name der Datei
        /// </summary>
        string DateiName { get; }

        /// <summary>
        /// Inhalt der Datei
        /// </summary>
        string Dokument { get; }
    }
}
