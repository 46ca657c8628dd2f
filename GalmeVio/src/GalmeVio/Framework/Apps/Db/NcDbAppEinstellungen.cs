/*
 * Passes the SQL provider to NcDbAppEinstellungenBase, which supplies all its queries and writes.
 */
namespace GalmeVio.Framework.Apps.Db
{
    public class NcDbAppEinstellungen : NcDbAppEinstellungenBase
    {
        #region Konstruktoren
        public NcDbAppEinstellungen(NiSQLAnbieter pSQLInterface) : base(pSQLInterface)
        {
        }
        #endregion
    }
}
