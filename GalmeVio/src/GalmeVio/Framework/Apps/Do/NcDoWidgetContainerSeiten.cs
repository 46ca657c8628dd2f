/*
 * Holds one row of the WidgetContainerSeiten table as a data object; NcDbWidgetContainerSeiten
 * fills these objects. That class filters on WidgetContainerID, and uses WidgetContainerID
 * together with Bezeichnung to look up a single row. As in the other data objects, each setter
 * flags Modified before it assigns, so NcDo's snapshot of a loaded row holds the values from
 * before the first edit.
 */
using System.Collections.Generic;
using System.Xml.Schema;
using GalmeVio.Interface;
using GalmeVio.Interface.Do;

namespace GalmeVio.Framework.Apps.Do
{
    /// <summary>
    /// Eine Zeile einer WidgetContainerSeiten-Tabellen-Zeile
    /// </summary>
    public class NcDoWidgetContainerSeitenBase : NcDo
    {
        #region Properties
        int? mID = null;
        public virtual int? ID
        {
            get { return mID; }
            set { Modified = true; mID = value; }
        }

        int? mWidgetContainerID = null;
        public virtual int? WidgetContainerID
        {
            get { return mWidgetContainerID; }
            set { Modified = true; mWidgetContainerID = value; }
        }

        string mBezeichnung;
        public virtual string Bezeichnung
        {
            get { return mBezeichnung; }
            set { Modified = true; mBezeichnung = value; }
        }

        /// <summary>
        /// Position is nullable and starts as null, so a row with no position can be told apart
        /// from one at position zero.
        /// </summary>
        int? mPosition = null;
        public virtual int? Position
        {
            get { return mPosition; }
            set { Modified = true; mPosition = value; }
        }

        /// <summary>
        /// The dictionary is shared with the shallow snapshot, and changes to its entries are not
        /// tracked as modifications.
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
    /// Eine Zeile einer WidgetContainerSeiten-Tabellen-Zeile.
    /// Die Klasse wurde ausgelagert in dieser Klasse dürfen nun Änderungen
    /// vorgenommen werden
    /// </summary>
    public class NcDoWidgetContainerSeiten : NcDoWidgetContainerSeitenBase
    {
        public NcDoWidgetContainerSeiten()
            : base()
        { }
    }
}
