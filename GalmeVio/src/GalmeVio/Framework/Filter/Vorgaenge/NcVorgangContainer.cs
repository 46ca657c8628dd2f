/*
 * Wraps a value and supplies its caption. An enum is looked up by name in NeVorgangsArten, the
 * interface types give their own name property, and anything else uses ToString. The caption is
 * cached on first read, and both ToString and CompareTo use it, so sorting orders containers by
 * the text they show.
 */
#region USINGS
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Interface;
using System;
#endregion

namespace GalmeVio.Framework.Filter.Vorgaenge
{
    internal class NcVorgangContainer : IComparable
    {
        //####EIGENSCHAFTEN####
        #region PROPERTIES
        public String Bezeichnung
        {
            get
            {
                // Empty means not computed yet, so a caption that comes back empty is fetched
                // again on each read.
                if (mBezeichnung == String.Empty)
                {
                    mBezeichnung = GetBezeichnung();
                }
                return mBezeichnung;
            }
        }

        public Object Value { get; set; }
        #endregion
        //######################

        //######VARIABLEN######
        #region fields
        private String mBezeichnung = String.Empty;
        #endregion
        //######################

        public NcVorgangContainer(Object pValue)
        {
            Value = pValue;
        }

        private String GetBezeichnung()
        {
            if (Value is Enum)
            {
                System.Reflection.FieldInfo pi = typeof(NeVorgangsArten).GetField(Value.ToString());
                NaFeldInformation[] nai = pi.GetCustomAttributes(typeof(NaFeldInformation), false) as NaFeldInformation[];
                if (nai != null && nai.Length > 0)
                {
                    return nai[0].AngezeigterName;
                }
                else
                {
                    return Value.ToString();
                }
            }
            // These checks run in order, so an object that implements several of these interfaces
            // takes the caption of the first match.
            if (Value is NiInterface)
            {
                return (Value as NiInterface).InterfaceBezeichnung;
            }
            if (Value is NiInterfaceItemGroup)
            {
                return (Value as NiInterfaceItemGroup).InterfaceItemGroupBezeichnung;
            }
            if (Value is NiInterfaceItem)
            {
                return (Value as NiInterfaceItem).Bezeichnung;
            }
            return Value.ToString();
        }

        public override string ToString()
        {
            return Bezeichnung;
        }

        #region IComparable Members

        /// <summary>
        /// obj must be an NcVorgangContainer, or the cast throws InvalidCastException. A null obj
        /// throws when its Bezeichnung is read.
        /// </summary>
        public int CompareTo(object obj)
        {
            NcVorgangContainer vc = (NcVorgangContainer)obj;
            return String.Compare(this.Bezeichnung, vc.Bezeichnung);
        }

        #endregion
    }
}
