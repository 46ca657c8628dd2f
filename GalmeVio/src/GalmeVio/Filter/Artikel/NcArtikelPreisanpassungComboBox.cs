/*
 * Offers the configured price-adjustment profiles of a Vorgang for selection and forwards price
 * calculations to NcArtikelPreisanpassungModel. Vorgang must be set on the combo box before
 * EinstellungenLaden fills it with one NcPreisProfil per configured key/name pair, and only after
 * that can PreisProfilID select an entry. The controller builds its model once from the Vorgang
 * passed to its constructor and hands each call straight through to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.General.Exceptions;


namespace GalmeVio.Filter.Artikel
{
    public class NcArtikelPreisanpassungComboBox : NcComboBox
    {
        public Framework.General.Vorgaenge.NiVorgang Vorgang { get; set; }

        /// <summary>
        /// Returns -1 while nothing is selected, the same kind of value the model treats as no
        /// adjustment, because it returns the price unchanged for any negative profile ID.
        /// </summary>
        public int PreisProfilID
        {
            get
            {
                if (SelectedItem != null)
                    return (SelectedItem as NcPreisProfil).ProfilID;
                else
                    return -1;
            }
            set
            {
                // With an empty list the assignment is ignored and the current selection stays, so
                // the items must be loaded first; otherwise a negative ID or an ID with no
                // matching profile clears the selection.
                if (Items.Count > 0)
                {
                    if (value >= 0)
                    { 
                        var prof = Items.OfType<NcPreisProfil>().Where(p=> p.ProfilID == value).FirstOrDefault();
                        if (prof != null)
                            SelectedItem = prof;
                        else
                            SelectedItem = null;
                    }
                    else
                        SelectedItem = null;
                }
            }
        }

        public NcArtikelPreisanpassungComboBox()
            : base()
        {
            // DropDownList prevents free text entry, so the user can only pick one of the loaded
            // profiles.
            DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        }

        public void EinstellungenLaden()
        {

            // Vorgang is needed to read the profile settings, so it must be assigned before this
            // call.
            if (Vorgang == null)
                throw new NexException(Vorgang, "Fehler beim Befüllen der Preis-Profile, kein Vorgang gesetzt!");

            // Clearing first keeps repeated calls from stacking duplicate entries.
            Items.Clear();

            NcPropArtikelPreisanpassung prop = new NcPropArtikelPreisanpassung(Vorgang);

            var profile = new List<NcPreisProfil>();

            NcPreisProfil newProf;
            foreach (var prof in prop.PreisProfile)
            {
                newProf = new NcPreisProfil();
                // Profile keys are held as strings; Convert.ToInt32 throws for a key that is not
                // an integer.
                newProf.ProfilID = Convert.ToInt32(prof.Key);
                newProf.ProfilBezeichnung = prof.Value;
                profile.Add(newProf);
            }

            Items.AddRange(profile.ToArray());

        }
    }



    public class NcArtikelPreisanpassungController
    {

        NcArtikelPreisanpassungModel mModel;
        public NcArtikelPreisanpassungController(Framework.General.Vorgaenge.NiVorgang pVorgang)
        {
            mModel = new NcArtikelPreisanpassungModel(pVorgang);
        }

        /// <summary>
        /// Hier wird der Reisanpassung gemacht
        /// </summary>
        /// <param name="pPreis">Preis der anzupassen ist</param>
        /// <param name="pProfilID">Preisanpassungsprofil das hergenommen wird.</param>
        public double PreisAnpassen(double pPreis, int pProfilID)
        {
            // Passing 0 as the special price means none, since the model uses a special price only
            // when it is greater than 0.
            return mModel.PreisAnpassen(pPreis, 0, pProfilID);
        }

        /// <summary>
        /// Hier wird der Reisanpassung gemacht
        /// </summary>
        /// <param name="pPreis">Preis der anzupassen ist</param>
        /// <param name="pSonderpreis">Sonderpreis, wird dieser gefüllt, dann wird je nach Einstellung als Grundlage hergenommen.</param>
        /// <param name="pProfilID">Preisanpassungsprofil das hergenommen wird.</param>
        public double PreisAnpassen(double pPreis, double pSonderpreis, int pProfilID)
        {
            return mModel.PreisAnpassen(pPreis, pSonderpreis, pProfilID);
        }

        /// <summary>
        /// Profile aus der Konfiguration laden
        /// </summary>
        public List<NcPreisProfil> PreisProfileLaden()
        {
            return mModel.PreisProfileLaden();
        }

    }
}
