using System.Collections.Generic;

using GalmeVio.Filter;
using GalmeVio.Interface;

namespace InterfacesCore.InterfaceManager
{
    using System;

    /// <summary>
    /// Interface für die Shopware-Abfragen, wie Artikel, Bestellungen
    /// </summary>
    public interface NiLexwareWarenwirtschaftInterface
    {
        /// <summary>
        /// Import filters available per type, each paired with a delegate that creates a new filter
        /// instance.
        /// </summary>
        Dictionary<Type, NdNeueImportFilterInstanz> VerfuegbareFilter { get; set; }

        /// <summary>
        /// The company whose merchandise-management data is accessed.
        /// </summary>
        NiFirma Firma { get; set; }
    }
}
