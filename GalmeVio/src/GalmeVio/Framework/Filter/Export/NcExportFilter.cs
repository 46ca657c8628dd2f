using System;
using GalmeVio.Common.Enumerations;
using GalmeVio.Filter;
using GalmeVio.Filter.Export;

namespace GalmeVio.Framework.Filter.Export
{
    /// <summary>
    /// Implementiert exemplarisch <see cref="NiExportFilter"/>.
    /// </summary>
    public class NcExportFilter: NiExportFilter
    {
        #region Eigenschaften

        /// <summary>
        /// Ruft die Vorgangsart ab.
        /// </summary>
        public NeVorgangsArten VorgangsArt { get; set; }

        /// <summary>
        /// Ruft den Filternamen ab.
        /// </summary>
        public String Filtername { get; set; }

        /// <summary>
        /// Ruft den Zielfiltertyp ab.
        /// </summary>
        public Type ZielFilterTyp { get; set; }

        /// <summary>
        /// Ruft den Rechte-Schlüssel ab.
        /// </summary>
        public String RechteKey { get; set; }
        
        /// <summary>
        /// Ruft das Exportfilter-Erstellungs-Delegat ab.
        /// </summary>
        public NdNeuenExportFilterErstellen ExportFilterErstellenDelegate { get; set; }
        #endregion
    }
}
