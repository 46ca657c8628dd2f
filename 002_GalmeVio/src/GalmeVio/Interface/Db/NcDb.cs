using System.Data.Common;
using GalmeVio.Common.DataString.Criteria;
using GalmeVio.Common.DataString;
using GalmeVio.Common.DataString.Select;
using System.Data.SqlServerCe;

using GalmeVio.Common.Util.Exceptions;
using GalmeVio.Assist.Core.Enumerationen;
using GalmeVio.Store.Types;
using GalmeVio.Framework.General;
using GalmeVio.Common.Db.Values;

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
