/*
 * Internal enum that tells file entries from folder entries, valued 10 and 20.
 */
namespace GalmeVio.Framework.Interface.PHPConnector.Viewer
{
    internal enum NeDateiSystemEintragTyp
    {
        Datei = 10,
        Ordner = 20,
    }
}
