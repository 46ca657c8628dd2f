/*
 * Records which columns of a transfer history entry count as set. The constructor uses reflection
 * to set every public NeToMemberStatus property to Gesetzt, including the five declared here. New
 * returns a fresh instance that starts in the same state.
 */
#region Using-Direktiven

using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Framework.Filter.TKs;
#endregion

namespace GalmeVio.Framework.Filter.TransferHistorie
{
    internal class NcTkTransferHistorieEintrag : NcTk, NiTk
    {
        public NeToMemberStatus Nr { get; set; }

        public NeToMemberStatus Vorgang { get; set; }

        public NeToMemberStatus VorgangBezeichnung { get; set; }

        public NeToMemberStatus Schluessel { get; set; }

        public NeToMemberStatus Datum { get; set; }

        public NcTkTransferHistorieEintrag()
        {
            // Reflection marks every NeToMemberStatus property as Gesetzt, so a new column
            // property is covered without editing this constructor.
            System.Reflection.PropertyInfo[] pis = this.GetType().GetProperties();
            foreach (System.Reflection.PropertyInfo currPi in pis)
            {
                if (currPi.PropertyType == typeof(NeToMemberStatus))
                {
                    currPi.SetValue(this, NeToMemberStatus.Gesetzt, null);
                }
            }
        }

        /// <summary>
        /// Lets code that holds only an NiTk get a new entry of this type. Because the constructor
        /// runs again, the statuses start as Gesetzt rather than being copied from this instance.
        /// </summary>
        public override NiTk New()
        {
            return new NcTkTransferHistorieEintrag();
        }
    }

}
