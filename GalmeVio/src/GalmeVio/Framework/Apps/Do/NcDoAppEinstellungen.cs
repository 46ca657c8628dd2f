/*
 * Holds one row of the AppEinstellungen table as a data object: nullable ID and AppID, string
 * fields Modul, Variable, Instanz and Schluessel, a string Wert and a dictionary of custom fields.
 * Every setter marks the object as modified through NcDo before it stores the new value. Because
 * of that order, the snapshot NcDo takes on the first change still holds the old values.
 */
using System.Collections.Generic;
using System.Xml.Schema;
using GalmeVio.Interface;
using GalmeVio.Interface.Do;

namespace GalmeVio.Framework.Apps.Do
{
    /// <summary>
    /// Eine Zeile einer AppEinstellungen-Tabellen-Zeile
    /// </summary>
    public class NcDoAppEinstellungenBase : NcDo
    {
        #region Properties
        int? mID = null;
        public virtual int? ID
        {
            get { return mID; }
            // Modified is set first because, for a row loaded from the database, the first change
            // triggers the MemberwiseClone snapshot, and that snapshot must be taken while mID
            // still holds the loaded value.
            set { Modified = true; mID = value; }
        }

        int? mAppID = null;
        public virtual int? AppID
        {
            get { return mAppID; }
            set { Modified = true; mAppID = value; }
        }

        string mModul;
        public virtual string Modul
        {
            get { return mModul; }
            set { Modified = true; mModul = value; }
        }

        string mVariable;
        public virtual string Variable
        {
            get { return mVariable; }
            set { Modified = true; mVariable = value; }
        }

        string mInstanz;
        public virtual string Instanz
        {
            get { return mInstanz; }
            set { Modified = true; mInstanz = value; }
        }

        string mSchluessel;
        public virtual string Schluessel
        {
            get { return mSchluessel; }
            set { Modified = true; mSchluessel = value; }
        }

        string mWert;
        public virtual string Wert
        {
            get { return mWert; }
            set { Modified = true; mWert = value; }
        }

        /// <summary>
        /// MemberwiseClone copies only the reference, so the snapshot shares this dictionary.
        /// Changing its entries does not set Modified, and those changes also show up in the saved
        /// original values. Only replacing the whole dictionary through the setter counts as a
        /// change.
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
    /// Eine Zeile einer AppEinstellungen-Tabellen-Zeile.
    /// Die Klasse wurde ausgelagert in dieser Klasse dürfen nun Änderungen
    /// vorgenommen werden
    /// </summary>
    public class NcDoAppEinstellungen : NcDoAppEinstellungenBase
    {
        public NcDoAppEinstellungen()
            : base()
        { }
    }
}
