using System.Data.Common;
using System.Data.SqlServerCe;

using GalmeVio.Framework.General;

namespace GalmeVio.Interface.Db
{
    /// <summary>
    /// Abstrakte Klasse für eine Datenbank
    /// </summary>
    public abstract class NcDb
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        protected NcDb()
        {
        }
    }
}
