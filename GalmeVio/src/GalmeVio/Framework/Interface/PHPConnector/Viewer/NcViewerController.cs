namespace GalmeVio.Framework.Interface.PHPConnector.Viewer
{
    /// <summary>
    /// Betrachter für die Dateisysteme der PHP-Connectoren; wird einmal für alle Controller angelegt.
    /// </summary>
    internal class NcViewerController
    {
    }
}
