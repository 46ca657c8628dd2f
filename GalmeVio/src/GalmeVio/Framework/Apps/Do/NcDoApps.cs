/*
 * Holds one row of the Apps table: a nullable ID, a Bezeichnung, a Typ string, the ID of a
 * WidgetContainerSeiten row, and the integer fields X, Y, Hoehe and Breite. All integer fields are
 * nullable and start as null, so an unset value can be told apart from zero. Each setter flags
 * Modified before it assigns, which lets NcDo capture the state of a database row before its first
 * edit.
 */
using System.Collections.Generic;
using System.Xml.Schema;
using GalmeVio.Framework.Apps;
using GalmeVio.Interface;
using GalmeVio.Interface.Do;

namespace GalmeVio.Framework.Apps.Do
{
    /// <summary>
    /// Eine Zeile einer Apps-Tabellen-Zeile
    /// </summary>
    public class NcDoAppsBase : NcDo
    {
        #region Properties
        int? mID = null;
        public virtual int? ID
        {
            get { return mID; }
            set { Modified = true; mID = value; }
        }

        string mBezeichnung;
        public virtual string Bezeichnung
        {
            get { return mBezeichnung; }
            set { Modified = true; mBezeichnung = value; }
        }

        string mTyp;
        public virtual string Typ
        {
            get { return mTyp; }
            set { Modified = true; mTyp = value; }
        }

        /// <summary>
        /// Refers to a WidgetContainerSeiten row by its ID. Like the other integer fields, it stays
        /// null until it is loaded or set.
        /// </summary>
        int? mWidgetContainerSeitenID = null;
        public virtual int? WidgetContainerSeitenID
        {
            get { return mWidgetContainerSeitenID; }
            set { Modified = true; mWidgetContainerSeitenID = value; }
        }

        /// <summary>
        /// X, Y, Hoehe and Breite start as null, not zero. Code that reads them must handle a
        /// missing value.
        /// </summary>
        int? mX = null;
        public virtual int? X
        {
            get { return mX; }
            set { Modified = true; mX = value; }
        }

        int? mY = null;
        public virtual int? Y
        {
            get { return mY; }
            set { Modified = true; mY = value; }
        }

        int? mHoehe = null;
        public virtual int? Hoehe
        {
            get { return mHoehe; }
            set { Modified = true; mHoehe = value; }
        }

        int? mBreite = null;
        public virtual int? Breite
        {
            get { return mBreite; }
            set { Modified = true; mBreite = value; }
        }

        /// <summary>
        /// Replacing the dictionary marks the object as modified, but adding or changing entries
        /// does not. Because the NcDo snapshot is shallow, it shares this same dictionary instance.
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
    /// Eine Zeile einer Apps-Tabellen-Zeile.
    /// Die Klasse wurde ausgelagert in dieser Klasse dürfen nun Änderungen
    /// vorgenommen werden
    /// </summary>
    public class NcDoApps : NcDoAppsBase
    {
        public NcDoApps()
            : base()
        { }
    }
}
