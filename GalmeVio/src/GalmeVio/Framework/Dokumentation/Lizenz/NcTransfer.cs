/*
 * Declares an internal class that has no members and no behaviour.
 */
namespace GalmeVio.Framework.Dokumentation.Lizenz
{
    class NcTransfer
    {
    }
}
