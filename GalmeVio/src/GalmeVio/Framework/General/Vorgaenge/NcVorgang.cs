using System;
using GalmeVio.Interface;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.General.Vorgaenge
{
    /// <summary>
    /// stellt einen Vorgang weitergehende informationen bereit
    /// </summary>
    public class NcVorgang : NiVorgang
    {
        /// <summary>
        /// die mBezeichnung des NcVorgangs
        /// </summary>
        private String mBezeichnung = String.Empty;

        /// <summary>
        /// Konstruktor für einen NcVorgang
        /// </summary>
        /// <param name="pVorgangsID">die ID</param>
        internal NcVorgang(long pVorgangsID)
        {
            // The ID has a private setter and is set only here, so it never changes after the
            // object is built from a database row.
            VorgangsID = pVorgangsID;
        }

        /// <summary>
        /// Ereignis, falls sich die mBezeichnung ändert
        /// </summary>
        public event NdBezeichnungGeandert BezeichnungGeandertEvent;

        /// <summary>
        ///  die ID des Vorgangs
        /// </summary>
        public long VorgangsID { get; private set; }

        /// <summary>
        /// die mBezeichnung des Vorgangs
        /// </summary>
        public String Bezeichnung
        {
            get
            {
                return mBezeichnung;
            }
            internal set
            {
                // The event is raised only when the value actually changes. Setting the same name
                // again, or setting it for the first time on an object with no subscribers, raises
                // nothing.
                String mBezeichnungAlt = mBezeichnung;
                mBezeichnung = value;

                // falls Aenderungen anstehen auslösen
                if(mBezeichnungAlt != mBezeichnung && BezeichnungGeandertEvent != null)
                {
                    BezeichnungGeandertEvent(this);
                }
            }
        }

        /// <summary>
        /// das SourceInterface
        /// </summary>
        public NiInterface ExportInterface { get; internal set; }
        /// <summary>
        /// die SourceInterfaceItemGroup
        /// </summary>
        public NiInterfaceItemGroup ExportInterfaceItemGroup { get; internal set; }
        /// <summary>
        /// das SourceInterfaceItem
        /// </summary>
        public NiInterfaceItem ExportInterfaceItem { get; internal set; }
        /// <summary>
        /// das TargetInterface
        /// </summary>
        public NiInterface ImportInterface { get; internal set; }
        /// <summary>
        /// die TargetInterfaceItemGroup
        /// </summary>
        public NiInterfaceItemGroup ImportInterfaceItemGroup { get; internal set; }
        /// <summary>
        /// das TargetInterfaceItem
        /// </summary>
        public NiInterfaceItem ImportInterfaceItem { get; internal set; }
        /// <summary>
        /// die Art des Vorgangs
        /// </summary>
        public NeVorgangsArten VorgangsArt { get; internal set; }

        /// <summary>
        /// überschreibt die ToString-Methode
        /// </summary>
        /// <returns>die mBezeichnung</returns>
        public override string ToString()
        {
            // This returns Bezeichnung, which starts out as an empty string and is never null
            // unless null is assigned.
            return Bezeichnung;
        }
    }
}
