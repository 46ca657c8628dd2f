/*
 * Attribute for properties and fields that reflection-based code reads to get a display name, a
 * position and a visibility flag. The display name is either fixed in the constructor or looked up
 * at read time in a resource manager that was registered in the static Resourcen dictionary under
 * the given type.
 */
using System;
using System.Collections.Generic;
using System.Resources;

namespace GalmeVio.Framework.General.Attribute
{
    /// <summary>
    /// Dieses Attribut stellt Informationen bereit die für die Behandlung und Darstellung par Reflection
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class NaFeldInformation : System.Attribute
    {
        private string mAngezeigterName;

        public string AngezeigterName
        {
            get
            {
                // The lookup needs an ID, a type and a registered manager. Otherwise the stored
                // name is returned, which is null for attributes built with the ID constructor.
                if (mEigenschaftID != null && mResourceManagerType != null && Resourcen.ContainsKey(mResourceManagerType))
                {
                    // The resource key is built from the ID: for example, ID 7 looks up "ID_7".
                    string strNeu = Resourcen[mResourceManagerType].GetString(string.Format("ID_{0}", mEigenschaftID));
                    return
                        strNeu;
                }
                return mAngezeigterName;
            }
        }

        private int mPosition;

        public int Position
        {
            get { return mPosition; }
        }

        public bool FeldAnzeigen
        {
            get { return mFeldAnzeigen; }
        }

        /// <summary>
        /// Defaults to true; only the bool constructor changes it.
        /// </summary>
        private bool mFeldAnzeigen = true;

        private int? mEigenschaftID = null;
        private Type mResourceManagerType;

        /// <summary>
        /// Static and shared by every instance. A manager must be added before AngezeigterName is
        /// read, or the lookup falls back to the stored name.
        /// </summary>
        private static Dictionary<Type, ResourceManager> mResourcen = new Dictionary<Type, ResourceManager>();

        public static Dictionary<Type, ResourceManager> Resourcen
        {
            get { return mResourcen; }
        }

        public NaFeldInformation(string pAngezeigterName)
        {
            mAngezeigterName = pAngezeigterName;
        }

        public NaFeldInformation(bool pFeldAnzeigen)
        {
            mFeldAnzeigen = pFeldAnzeigen;
        }

        public NaFeldInformation(string pAngezeigterName, int pPosition)
        {
            mAngezeigterName = pAngezeigterName;
            mPosition = pPosition;
        }

        /// <summary>
        /// Feste Spaltenreihenfolge der Zuweisungslisten; der Wert ist die Position.
        /// </summary>
        public enum NeReihenfolge
        {
            Bezeichnung = 1,
            Beschreibung = 2,
            Vorlage = 3
        }

        /// <summary>
        /// The enum value becomes the position: Vorlage gives 3.
        /// </summary>
        public NaFeldInformation(string pAngezeigterName, NeReihenfolge pReihenfolge)
            : this(pAngezeigterName, (int)pReihenfolge)
        {
        }

        public NaFeldInformation(int pEigenschaftID, Type pResourceManagerType)
        {
            mEigenschaftID = pEigenschaftID;
            mResourceManagerType = pResourceManagerType;
        }
    }
}
