/*
 * Lets the user keep a sorted list of named templates, each an NcVorlage with a numeric ID, and
 * add, rename, copy or delete them. The list lives only in the control until
 * EinstellungenSpeichern writes an ID-to-name dictionary and the highest ID to mPropVorlagen;
 * EinstellungenLaden rebuilds the list from there. mMaximaleVorlagenID is raised from the stored
 * maximum on load and incremented on each add or copy, so new IDs stay above stored ones. Copying
 * saves the list first, then moves settings from the source ID to the new ID by switching the
 * settings object's Instanz. Every edit calls TextChangedEventHandlerMethode to report the change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Filter.Export;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Filter;
using GalmeVio.Framework.General.Exceptions;

namespace GalmeVio.Filter.Vorlagen
{
    /// <summary>
    /// Nutzerinterface der Vorlagenverwaltung.
    /// </summary>
    public partial class NcIEVorlagenVerwaltung : NcFilterItemEinstellung
    {
        #region Membervariablen

        /// <summary>
        /// Highest template ID handed out so far; load and save keep it and the stored maximum in
        /// step by taking the larger of the two. Example: stored maximum 7 and field 0, load sets
        /// 7, the next add gives 8.
        /// </summary>
        long mMaximaleVorlagenID = 0;

        /// <summary>
        /// Holds the stored template list and maximum ID; the copy handler also casts it to
        /// NcEinstellungen to switch its Instanz.
        /// </summary>
        NiPropVorlagen mPropVorlagen;

        private Object mLockLaden = new Object();

        /// <summary>
        /// Both EinstellungenLaden and EinstellungenSpeichern lock this same object, so a load and
        /// a save on this control cannot interleave while they reset Instanz and rebuild the list.
        /// </summary>
        private Object mLockSpeichern = new Object();
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Erstellt eine neue Instanz der Klasse NcIEVorlagenVerwaltung. 
        /// </summary>
        public NcIEVorlagenVerwaltung(NiVorgang pVorgang, NiPropVorlagen pPropVorlagen)
        {
            InitializeComponent();

            Vorgang = pVorgang;
            // Stored without a null check; load, save and copy all dereference it.
            mPropVorlagen = pPropVorlagen;
        }

        #endregion

        #region Ereignisbehandlungsmethoden

        /// <summary>
        /// Vorlage hinzufügen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnVorlageHinzufuegen_Click(object sender, EventArgs e)
        {
            // A blank name or the reserved standard name is ignored without a message.
            if (string.IsNullOrEmpty(txtName.Text) || txtName.Text == NcVorlage.StandardVorlagenName)
                return;
            else
            {
                //prüfen, ob es die Vorlage schon gibt
                NcVorlage v = lbxVorlagen.Items.OfType<NcVorlage>().Where<NcVorlage>(f => f.VorlagenBezeichnung == txtName.Text).FirstOrDefault();
                // Names are compared with case-sensitive string equality, so "vorlage a" and
                // "Vorlage A" may both exist.
                if(v != null)
                {
                    MessageBox.Show("Es ist bereits eine Vorlage mit dem gleichen Namen angelegt!", "Fehler beim Anlegen der Vorlage", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                // Incremented before the entry is built so no ID is reused; the new ID reaches
                // storage only at the next EinstellungenSpeichern. Example: field 8 gives the new
                // template ID 9.
                mMaximaleVorlagenID++;

                // The list box is sorted, so the new entry lands alphabetically, not at the end.
                lbxVorlagen.Items.Add(new NcVorlage(mMaximaleVorlagenID, txtName.Text));

                // Reports the edit to the host with null event arguments, as every edit handler
                // here does.
                TextChangedEventHandlerMethode(this, null);
            }
        }

        /// <summary>
        /// Vorlage umbenennen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnUmbenennen_Click(object sender, EventArgs e)
        {
            // Renaming needs a selection and a non-empty name, and neither the selected template
            // nor the new name may be the standard template name.
            if (lbxVorlagen.SelectedItem == null || string.IsNullOrEmpty(txtName.Text) || (lbxVorlagen.SelectedItem as NcVorlage).VorlagenBezeichnung == NcVorlage.StandardVorlagenName || txtName.Text == NcVorlage.StandardVorlagenName)
                return;
            else
            {
                //prüfen, ob es die Vorlage schon gibt
                NcVorlage v = lbxVorlagen.Items.OfType<NcVorlage>().Where<NcVorlage>(f => f.VorlagenBezeichnung == txtName.Text).FirstOrDefault();
                // Entering the selected template's own current name also finds that template here,
                // so such a rename shows the error.
                if (v != null)
                {
                    MessageBox.Show("Es ist bereits eine Vorlage mit dem gleichen Namen angelegt!", "Fehler beim Anlegen der Vorlage", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The entry is renamed in place and keeps its ID, so settings stored under that ID
                // stay with it.
                v = lbxVorlagen.SelectedItem as NcVorlage;
                v.VorlagenBezeichnung = txtName.Text;
                // Redraws the list so it shows the new ToString text.
                lbxVorlagen.RefreshItems();
                TextChangedEventHandlerMethode(this, null);
            }
        }

        /// <summary>
        /// Vorlage kopieren
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnKopieren_Click(object sender, EventArgs e)
        {
            // Copying needs a source template selected.
            if (lbxVorlagen.SelectedItem == null)
                return;

            //Vorlage auswählen
            NcVorlage vSelectedVorlage = lbxVorlagen.SelectedItem as NcVorlage;

            //Namen für die neue Vorlage auslesen
            if (string.IsNullOrEmpty(txtName.Text) || txtName.Text == NcVorlage.StandardVorlagenName)
                return;
            else
            {
                //prüfen, ob es die Vorlage schon gibt
                NcVorlage v = lbxVorlagen.Items.OfType<NcVorlage>().Where<NcVorlage>(f => f.VorlagenBezeichnung == txtName.Text).FirstOrDefault();
                if (v != null)
                {
                    // The message explains the expected order: select the source, change the name,
                    // then press copy.
                    MessageBox.Show("Es ist bereits eine Vorlage mit dem gleichen Namen angelegt!" + Environment.NewLine+ "Markieren Sie die zu kopierende "+
                        "Vorlage, danach ändern Sie den Namen und drücken Kopieren.", "Fehler beim Kopieren der Vorlage", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //Neue ID vergeben
                mMaximaleVorlagenID++;

                //Neue Vorlage in die Liste einfügen
                lbxVorlagen.Items.Add(new NcVorlage(mMaximaleVorlagenID, txtName.Text));

                TextChangedEventHandlerMethode(this, null);
                // The list is saved right away so the new ID and raised maximum are in storage;
                // the steps below load the source's settings with Instanz set to its ID, set
                // Instanz to the new ID and save, passing the source ID, and finally restore the
                // previous Instanz.
                EinstellungenSpeichern();

                //Einstellungen der ausgewählten Vorlage in die neue Vorlage übernehmen
                string vOrgInstanz = (mPropVorlagen as NcEinstellungen).Instanz;

                (mPropVorlagen as NcEinstellungen).Instanz = vSelectedVorlage.VorlagenID.ToString();
                (mPropVorlagen as NcEinstellungen).EinstellungenLaden(false);

                (mPropVorlagen as NcEinstellungen).Instanz = mMaximaleVorlagenID.ToString();
                (mPropVorlagen as NcEinstellungen).EinstellungenSpeichern(vSelectedVorlage.VorlagenID.ToString());

                (mPropVorlagen as NcEinstellungen).Instanz = vOrgInstanz;
            }
        }

        /// <summary>
        /// Vorlage löschen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnLoeschen_Click(object sender, EventArgs e)
        {
            // The standard template cannot be deleted, and nothing happens without a selection.
            if (lbxVorlagen.SelectedItem == null || (lbxVorlagen.SelectedItem as NcVorlage).VorlagenBezeichnung == NcVorlage.StandardVorlagenName)
                return;

            DialogResult v = MessageBox.Show("Möchten Sie die selektierte Vorlage endgültig löschen?", "Vorlage löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Any answer other than Yes cancels.
            if (v != DialogResult.Yes)
                return;
            else
            {
                // Only the list changes here; the entry leaves storage at the next save, and its
                // ID is not reused because the maximum is never lowered.
                lbxVorlagen.Items.Remove(lbxVorlagen.SelectedItem);
                TextChangedEventHandlerMethode(this, null);
            }
        }

        /// <summary>
        /// Bei neuer Selektion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void lbxVorlagen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, for example after Clear, and the text
            // box then keeps its text; otherwise the selected name is copied so rename and copy
            // start from it.
            if (lbxVorlagen.SelectedIndex >= 0)
                txtName.Text = lbxVorlagen.Items[lbxVorlagen.SelectedIndex].ToString();
        }


        #endregion

        #region Methoden

        #region Initialisierungsmethoden

        /// <summary>
        /// Events registrieren
        /// </summary>
        public override void EventsRegistrieren()
        {

        }

        /// <summary>
        /// Events de registrieren
        /// </summary>
        public override void EventsDeRegistrieren()
        {

        }

        #endregion

        #region Einstellungsmethoden

        /// <summary>
        /// Ermittelt den Status der Einstellungen.
        /// </summary>
        public override void StatusErmitteln()
        {
            // Reports Unvollstaendig whatever the list contains.
            Status = NeEinstellungenStatus.Unvollstaendig;
        }

        /// <summary>
        /// Alle Vorlagen laden
        /// </summary>
        public override void EinstellungenLaden()
        {
            lock (mLockSpeichern)
            {
                (mPropVorlagen as NcEinstellungen).Instanz = null;

                // Instanz is reset to null and the cache emptied so the list and maximum are read
                // afresh with no template instance set.
                mPropVorlagen.PropertyCacheLeeren();

                // Only raises the field, so IDs handed out in this session and not yet saved stay
                // reserved.
                if (mMaximaleVorlagenID < mPropVorlagen.MaximaleVorlagenID)
                    mMaximaleVorlagenID = mPropVorlagen.MaximaleVorlagenID;

                lbxVorlagen.Items.Clear();

                foreach (var vVorlege in mPropVorlagen.Vorlagen)
                {
                    // Keys are stored as strings; Convert.ToInt64 throws on a key that is not a
                    // number.
                    lbxVorlagen.Items.Add(new NcVorlage(Convert.ToInt64(vVorlege.Key), vVorlege.Value));
                }

                // Selects the alphabetically first entry, which fills the text box through
                // SelectedIndexChanged.
                if (lbxVorlagen.Items.Count > 0)
                    lbxVorlagen.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Speichert die Einstellungen
        /// </summary>
        public override void EinstellungenSpeichern()
        {
            lock (mLockSpeichern)
            {
                (mPropVorlagen as NcEinstellungen).Instanz = null;

                mPropVorlagen.PropertyCacheLeeren();

                // The stored maximum is only ever raised, never lowered.
                if (mPropVorlagen.MaximaleVorlagenID < mMaximaleVorlagenID)
                    mPropVorlagen.MaximaleVorlagenID = mMaximaleVorlagenID;

                // Rebuilt from scratch so removed entries disappear from storage.
                Dictionary<string, string> vVorlagenListe = new Dictionary<string, string>();

                if (lbxVorlagen.Items.Count > 0)
                {
                    foreach (NcVorlage v in lbxVorlagen.Items.OfType<NcVorlage>())
                    {
                        // Keys are the IDs as strings; Add would throw on a repeated ID, which the
                        // incrementing counter avoids for new entries.
                        vVorlagenListe.Add(v.VorlagenID.ToString(), v.VorlagenBezeichnung);
                    }
                }

                // Replaces the stored list as a whole; an empty list box stores an empty
                // dictionary.
                mPropVorlagen.Vorlagen = vVorlagenListe;

            }
        }

        #endregion

        #endregion

    }
}
