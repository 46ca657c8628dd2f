using System;
using System.Collections.Generic;
using System.Security.Cryptography;

using GalmeVio.Filter;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Filter.ItemGroup;


namespace GalmeVio.Framework.Filter
{
    /// <summary>
    /// Diese Klasse stellt die Verwaltungseinheit für die sich aus verschiedenen Kriterien zusammensetzten Filtereinstellungen dar.
    /// </summary>
    public class NcFilter : NiFilter
    {
        #region Attribute
        /// <summary>
        /// Returns the live list, so callers add and remove groups in place; it is never null
        /// because the field is initialised at declaration.
        /// </summary>
        public List<NiFilterItemGroup> FilterItemGroups { get { return mFilterItemGroups; } }
        private List<NiFilterItemGroup> mFilterItemGroups = new List<NiFilterItemGroup>();
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Standartkonstruktor.
        /// </summary>
        public NcFilter()
        {
        }
        #endregion
    }
}
