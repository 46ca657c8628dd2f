/*
 * A checked list box of address fields whose stored selection decides which fields count when two
 * addresses are compared. EinstellungenLaden fills the six fields if the box is empty, then checks
 * the fields stored in NcPropAdressListe, or a default set. EinstellungenSpeichern writes the
 * checked fields back as their enum numbers in text form. AdressenVergleichen reads the stored
 * list through the settings object, not the box's check marks. Each settings object is built from
 * the current Vorgang.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVio.Framework.GUI.Steuerelemente;
using log4net;
using GalmeVio.Common;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Common.TOs;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    public class NcAdressenPruefListe : NcCheckedListBox
    {
        #region Properties

        private NiVorgang mVorgang;
        public NiVorgang Vorgang
        {
            get { return mVorgang; }
            set
            {
                mVorgang = value;
            }
        }

        /// <summary>
        /// Settings object shared by the methods below. EinstellungenLaden and
        /// EinstellungenSpeichern recreate it, while AdressenVergleichen creates it only if it is
        /// still null.
        /// </summary>
        private NcPropAdressListe mPropAdressListe;

        #endregion

        #region Methoden

        public void EinstellungenLaden()
        {
            mPropAdressListe = new NcPropAdressListe(mVorgang);

            // The six fields are added only to an empty box, so repeated loads do not duplicate
            // them; this order is the display order.
            if (Items.Count <= 0)
            {
                NcAdressFeld lFeld1 = new NcAdressFeld();
                lFeld1.AdressFeld = NeAdressFeld.Nachname;
                Items.Add(lFeld1);

                NcAdressFeld lFeld2 = new NcAdressFeld();
                lFeld2.AdressFeld = NeAdressFeld.Vorname;
                Items.Add(lFeld2);

                NcAdressFeld lFeld3 = new NcAdressFeld();
                lFeld3.AdressFeld = NeAdressFeld.Firma;
                Items.Add(lFeld3);

                NcAdressFeld lFeld4 = new NcAdressFeld();
                lFeld4.AdressFeld = NeAdressFeld.Strasse;
                Items.Add(lFeld4);

                NcAdressFeld lFeld5 = new NcAdressFeld();
                lFeld5.AdressFeld = NeAdressFeld.PLZ;
                Items.Add(lFeld5);

                NcAdressFeld lFeld6 = new NcAdressFeld();
                lFeld6.AdressFeld = NeAdressFeld.Ort;
                Items.Add(lFeld6);
            }

            // Stored entries are enum numbers as text, and int.Parse throws on any non-numeric
            // entry; each parsed field is located by its display text.
            if (mPropAdressListe.AdressListe.Count > 0)
            {
                foreach (String lAdressFeld in mPropAdressListe.AdressListe)
                {
                    NcAdressFeld lFeldEinstellung = new NcAdressFeld();
                    lFeldEinstellung.AdressFeld = (NeAdressFeld)int.Parse(lAdressFeld);

                    var lItemIndex = GetItemIndex(lFeldEinstellung.ToString());

                    SetItemChecked(lItemIndex, true);
                }
            }
            else
            {
                // With nothing stored, Nachname, Vorname, Firma and PLZ are checked, leaving
                // Strasse and Ort unchecked.
                NcAdressFeld lFeld1 = new NcAdressFeld();
                lFeld1.AdressFeld = NeAdressFeld.Nachname;
                var lItemIndex = GetItemIndex(lFeld1.ToString());
                SetItemChecked(lItemIndex, true);

                NcAdressFeld lFeld2 = new NcAdressFeld();
                lFeld2.AdressFeld = NeAdressFeld.Vorname;
                lItemIndex = GetItemIndex(lFeld2.ToString());
                SetItemChecked(lItemIndex, true);

                NcAdressFeld lFeld3 = new NcAdressFeld();
                lFeld3.AdressFeld = NeAdressFeld.Firma;
                lItemIndex = GetItemIndex(lFeld3.ToString());
                SetItemChecked(lItemIndex, true);

                NcAdressFeld lFeld5 = new NcAdressFeld();
                lFeld5.AdressFeld = NeAdressFeld.PLZ;
                lItemIndex = GetItemIndex(lFeld5.ToString());
                SetItemChecked(lItemIndex, true);
            }
        }

        /// <summary>
        /// Returns the position of the first item whose ToString equals pItem, or -1 when no item
        /// matches.
        /// </summary>
        private int GetItemIndex(string pItem)
        {
            int x = 0;
            foreach (var item in this.Items)
            {
                if (pItem == item.ToString())
                {
                    return x;
                }
                x++;
            }

            return -1;
        }

        /// <summary>
        /// Stores the checked fields in list order as their enum numbers converted to text,
        /// replacing the stored list.
        /// </summary>
        public void EinstellungenSpeichern()
        {

            mPropAdressListe = new NcPropAdressListe(mVorgang);

            List<String> lListe = new List<string>();

            foreach (NcAdressFeld lAdressFeld in CheckedItems)
            {
                lListe.Add(((int)lAdressFeld.AdressFeld).ToString());
            }

            mPropAdressListe.AdressListe = lListe; 
        }

        /// <summary>
        /// Returns true when the two addresses agree on every configured field, checked in the
        /// order PLZ, Ort, Strasse, Firma, Nachname, Vorname.
        /// </summary>
        public bool AdressenVergleichen(NiToAdresse pKundeAdresseZiel, NiToAdresse pToAdresseQuelle)
        {
            if (mPropAdressListe == null)
	        {
                mPropAdressListe = new NcPropAdressListe(mVorgang);
	        }

            // If none of the six fields is configured, the two addresses never count as equal.
            if (!mPropAdressListe.AdressListe.Contains(((int)NeAdressFeld.Firma).ToString()))
            {
                if (!mPropAdressListe.AdressListe.Contains(((int)NeAdressFeld.Vorname).ToString()))
                {
                    if (!mPropAdressListe.AdressListe.Contains(((int)NeAdressFeld.Nachname).ToString()))
                    {
                        if (!mPropAdressListe.AdressListe.Contains(((int)NeAdressFeld.Ort).ToString()))
                        {
                            if (!mPropAdressListe.AdressListe.Contains(((int)NeAdressFeld.PLZ).ToString()))
                            {
                                if (!mPropAdressListe.AdressListe.Contains(((int)NeAdressFeld.Strasse).ToString()))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            // PLZ is compared with != and no lower-casing, and only when at least one side is not
            // null.
            if (mPropAdressListe.AdressListe.Contains(((int)NeAdressFeld.PLZ).ToString()))
            {
                if ((pKundeAdresseZiel.PLZ != null) || (pToAdresseQuelle.PLZ != null))
                {
                    if (pKundeAdresseZiel.PLZ != pToAdresseQuelle.PLZ)
                    {
                        return false;
                    }
                }
            }

            // Ort is skipped when both sides are null or empty. Otherwise the values must match
            // ignoring case, with null treated as empty, so "ABC" against "abc" passes and "ABC"
            // against null fails.
            if (mPropAdressListe.AdressListe.Contains(((int)NeAdressFeld.Ort).ToString()))
            {
                if ((pKundeAdresseZiel.Ort != null && !string.IsNullOrEmpty(pKundeAdresseZiel.Ort)) || (pToAdresseQuelle.Ort != null && !string.IsNullOrEmpty(pToAdresseQuelle.Ort)))
                {
                    if ((pKundeAdresseZiel.Ort ?? string.Empty).ToLower() != (pToAdresseQuelle.Ort ?? string.Empty).ToLower())
                    {
                        return false;
                    }
                }
            }

            // Strasse follows the same rule as Ort.
            if (mPropAdressListe.AdressListe.Contains(((int)NeAdressFeld.Strasse).ToString()))
            {
                if ((pKundeAdresseZiel.Strasse != null && !string.IsNullOrEmpty(pKundeAdresseZiel.Strasse)) || (pToAdresseQuelle.Strasse != null && !string.IsNullOrEmpty(pToAdresseQuelle.Strasse)))
                {
                    if ((pKundeAdresseZiel.Strasse ?? string.Empty).ToLower() != (pToAdresseQuelle.Strasse ?? string.Empty).ToLower())
                    {
                        return false;
                    }
                }
            }

            // A non-empty Firma on either side settles the result here, so the names are not
            // compared; e.g. "ABC" against "abc" returns true even if the surnames differ. When
            // both Firma values are empty, the name checks decide.
            if (mPropAdressListe.AdressListe.Contains(((int)NeAdressFeld.Firma).ToString()))
            {
                if ((pKundeAdresseZiel.Firma != null && !string.IsNullOrEmpty(pKundeAdresseZiel.Firma)) || (pToAdresseQuelle.Firma != null && !string.IsNullOrEmpty(pToAdresseQuelle.Firma)))
                {
                    return (pKundeAdresseZiel.Firma ?? string.Empty).ToLower() == (pToAdresseQuelle.Firma ?? string.Empty).ToLower();
                }
            }

            // Nachname follows the Ort rule: a case-insensitive mismatch returns false.
            if (mPropAdressListe.AdressListe.Contains(((int)NeAdressFeld.Nachname).ToString()))
            {
                if ((pKundeAdresseZiel.Nachname != null && !string.IsNullOrEmpty(pKundeAdresseZiel.Nachname)) || (pToAdresseQuelle.Nachname != null && !string.IsNullOrEmpty(pToAdresseQuelle.Nachname)))
                {
                    if ((pKundeAdresseZiel.Nachname ?? string.Empty).ToLower() != (pToAdresseQuelle.Nachname ?? string.Empty).ToLower())
                    {
                        return false;
                    }
                }
            }

            // When either side is non-empty, Vorname decides the result directly, as Firma does.
            if (mPropAdressListe.AdressListe.Contains(((int)NeAdressFeld.Vorname).ToString()))
            {
                if ((pKundeAdresseZiel.Vorname != null && !string.IsNullOrEmpty(pKundeAdresseZiel.Vorname)) || (pToAdresseQuelle.Vorname != null && !string.IsNullOrEmpty(pToAdresseQuelle.Vorname)))
                {
                    return (pKundeAdresseZiel.Vorname ?? string.Empty).ToLower() == (pToAdresseQuelle.Vorname ?? string.Empty).ToLower();
                }
            }
            
            // Reached when no configured field differed, or every compared field was empty on both
            // sides.
            return true;
        }

        #endregion
    }
}
