/*
 * Holds one transfer history row. Nr and Vorgang carry NaFeldInformation(false), and the other
 * three fields carry a caption and a number from 1 to 3.
 */
#region USINGS
using GalmeVio.Common.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General.Vorgaenge;
using System;
#endregion

namespace GalmeVio.Framework.Filter.TransferHistorie
{
    class NcToTransferHistorieEintrag : NcTo
    {
        [NaFeldInformation(false)]
        public Int64 Nr { get; set; }

        [NaFeldInformation(false)]
        public NiVorgang Vorgang { get; set; }

        [NaFeldInformation("Vorgang", 1)]
        public String VorgangBezeichnung { get; set; }

        [NaFeldInformation("ID", 2)]
        public String Schluessel { get; set; }

        [NaFeldInformation("Datum", 3)]
        public DateTime Datum { get; set; }

        public NcTkTransferHistorieEintrag Tk { get; set; }

        /// <summary>
        /// Each row gets its own Tk, whose statuses all start as Gesetzt.
        /// </summary>
        public NcToTransferHistorieEintrag() : base()
        {
            Tk = new NcTkTransferHistorieEintrag();
        }
    }
}
