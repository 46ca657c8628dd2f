/*
 * Settings object that holds the checked address fields for one process as a list of strings. The
 * getter reads through EigenschaftLaden with a new empty list, and the setter hands the new list
 * to EigenschaftGeandert.
 */
using System.Collections.Generic;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    public class NcPropAdressListe : NcEinstellungen
    {
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public List<string> AdressListe
        {
            get { return this.EigenschaftLaden(new List<string>(), () => AdressListe); }
            set { this.EigenschaftGeandert(() => AdressListe, value); }
        }

        #region Konstruktor
        public NcPropAdressListe(NiVorgang pVorgang) : base(pVorgang) { }
        #endregion
        
    }
}
