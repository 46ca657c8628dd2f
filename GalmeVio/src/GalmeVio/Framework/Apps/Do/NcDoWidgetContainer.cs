/*
 * Holds one row of the WidgetContainer table: a nullable ID and VorgangsID, a Modul string and a
 * dictionary of custom fields. Each setter sets NcDo's Modified flag before it stores the value,
 * so a row loaded from the database keeps a snapshot of its previous state from its first change.
 */
using System.Collections.Generic;
using System.Xml.Schema;
using GalmeVio.Interface;
using GalmeVio.Interface.Do;

namespace GalmeVio.Framework.Apps.Do
{
    /// <summary>
    /// Eine Zeile einer WidgetContainer-Tabellen-Zeile
    /// </summary>
    public class NcDoWidgetContainerBase : NcDo
    {
        #region Properties
        int? mID = null;
        public virtual int? ID
        {
            get { return mID; }
            set { Modified = true; mID = value; }
        }

        int? mVorgangsID = null;
        public virtual int? VorgangsID
        {
            get { return mVorgangsID; }
            set { Modified = true; mVorgangsID = value; }
        }

        string mModul;
        public virtual string Modul
        {
            get { return mModul; }
            set { Modified = true; mModul = value; }
        }

        /// <summary>
        /// Only replacing the dictionary counts as a change. Edits to its entries neither set
        /// Modified nor stay out of the shallow snapshot.
        /// </summary>
        Dictionary<string, object> mCustomFields = new Dictionary<string, object>();
        public virtual Dictionary<string, object> CustomFields
        {
            get { return mCustomFields; }
            set { Modified = true; mCustomFields = value; }
        }
        #endregion Properties
    }

    /// <summary>
    /// Eine Zeile einer WidgetContainer-Tabellen-Zeile.
    /// Die Klasse wurde ausgelagert in dieser Klasse dürfen nun Änderungen
    /// vorgenommen werden
    /// </summary>
    public class NcDoWidgetContainer : NcDoWidgetContainerBase
    {
        public NcDoWidgetContainer()
            : base()
        { }
    }
}
