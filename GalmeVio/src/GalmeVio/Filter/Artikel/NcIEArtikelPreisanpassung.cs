/*
 * Edits a list of named price-adjustment profiles, each holding up to five chained price ranges
 * with a change amount, a change type and a rounding type. The profiles live as NcPreisProfil
 * objects in lbxPreisProfile, but only the selected one is shown in the controls. Edits stay in
 * the controls until the selection changes or the settings are saved, and then
 * PreisbereicheUebernehmen copies them back into the profile object. EinstellungenLaden builds the
 * list from the NcPropArtikelPreisanpassung settings, and EinstellungenSpeichern writes every
 * profile back plus a dictionary from profile ID to name. The Unbegrenzt checkboxes and the Bis
 * fields keep the ranges chained, each starting just above the previous end, and
 * PreisbereichSichtbarkeitAnpassen hides every range after the first unbounded one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalmeVio.Framework.Filter.Export;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Filter.Artikel
{
    public partial class NcIEArtikelPreisanpassung : NcFilterItemEinstellung
    {
        /// <summary>
        /// Profile whose values the controls show right now. It is null until the first selection,
        /// and the selection handler writes the controls back into it before it switches to another
        /// profile.
        /// </summary>
        NcPreisProfil mAktuellesProfil;
        /// <summary>
        /// Lock object used only by lbxPreisProfile_SelectedIndexChanged.
        /// </summary>
        object        mPreisProfilLock = new object();

        /// <summary>
        /// Builds the controls first, because the combo boxes only exist after InitializeComponent,
        /// and then stores the process object that every settings object here is created from.
        /// </summary>
        public NcIEArtikelPreisanpassung(NiVorgang pVorgang)
        {
            InitializeComponent();

            Vorgang = pVorgang;

            // The designer leaves EnumTyp at null, so the change-type combos get their enum here.
            // SetSelectedEnumEintrag and GetSelectedEnumEintrag later work in
            // NePreisErhoehungsArten values.
            cbxPreisErhoehungArt1.EnumTyp = typeof(NePreisErhoehungsArten);
            cbxPreisErhoehungArt2.EnumTyp = typeof(NePreisErhoehungsArten);
            cbxPreisErhoehungArt3.EnumTyp = typeof(NePreisErhoehungsArten);
            cbxPreisErhoehungArt4.EnumTyp = typeof(NePreisErhoehungsArten);
            cbxPreisErhoehungArt5.EnumTyp = typeof(NePreisErhoehungsArten);

            // The rounding combos are bound to NePreisRundungsArten in the same way, which matches
            // the casts in PreisbereicheUebernehmen.
            cbxRundungsArt1.EnumTyp = typeof(NePreisRundungsArten);
            cbxRundungsArt2.EnumTyp = typeof(NePreisRundungsArten);
            cbxRundungsArt3.EnumTyp = typeof(NePreisRundungsArten);
            cbxRundungsArt4.EnumTyp = typeof(NePreisRundungsArten);
            cbxRundungsArt5.EnumTyp = typeof(NePreisRundungsArten);
        }

        /// <summary>
        /// Routes every input on the page to the inherited TextChangedEventHandler, including the
        /// three profile buttons, the name box, the special-price checkbox and all six inputs of
        /// each of the five ranges.
        /// </summary>
        public override void EventsRegistrieren()
        {
            // These buttons already have their own Click handlers from the designer, and this adds
            // a second subscriber to each of them.
            btnProfilHinzufuegen.Click += TextChangedEventHandler;
            btnProfilLoeschen.Click    += TextChangedEventHandler;
            btnProfilUmbenennen.Click  += TextChangedEventHandler;

            txtProfilBezeichnung.TextChanged += TextChangedEventHandler;
            cbAufSonderpreiseAnwenden.CheckedChanged += TextChangedEventHandler;

            etxtPreisBereichAb1.TextChanged += TextChangedEventHandler;
            etxtPreisbereichBis1.TextChanged += TextChangedEventHandler;
            cbPreisbereichUnbegrenzt1.CheckedChanged +=TextChangedEventHandler;
            etxtPreisErhoehung1.TextChanged += TextChangedEventHandler;
            cbxPreisErhoehungArt1.SelectedIndexChanged += TextChangedEventHandler;
            cbxRundungsArt1.SelectedIndexChanged += TextChangedEventHandler;

            etxtPreisBereichAb2.TextChanged += TextChangedEventHandler;
            etxtPreisbereichBis2.TextChanged += TextChangedEventHandler;
            cbPreisbereichUnbegrenzt2.CheckedChanged +=TextChangedEventHandler;
            etxtPreisErhoehung2.TextChanged += TextChangedEventHandler;
            cbxPreisErhoehungArt2.SelectedIndexChanged += TextChangedEventHandler;
            cbxRundungsArt2.SelectedIndexChanged += TextChangedEventHandler;

            etxtPreisBereichAb3.TextChanged += TextChangedEventHandler;
            etxtPreisbereichBis3.TextChanged += TextChangedEventHandler;
            cbPreisbereichUnbegrenzt3.CheckedChanged +=TextChangedEventHandler;
            etxtPreisErhoehung3.TextChanged += TextChangedEventHandler;
            cbxPreisErhoehungArt3.SelectedIndexChanged += TextChangedEventHandler;
            cbxRundungsArt3.SelectedIndexChanged += TextChangedEventHandler;

            etxtPreisBereichAb4.TextChanged += TextChangedEventHandler;
            etxtPreisbereichBis4.TextChanged += TextChangedEventHandler;
            cbPreisbereichUnbegrenzt4.CheckedChanged +=TextChangedEventHandler;
            etxtPreisErhoehung4.TextChanged += TextChangedEventHandler;
            cbxPreisErhoehungArt4.SelectedIndexChanged += TextChangedEventHandler;
            cbxRundungsArt4.SelectedIndexChanged += TextChangedEventHandler;

            etxtPreisBereichAb5.TextChanged += TextChangedEventHandler;
            etxtPreisbereichBis5.TextChanged += TextChangedEventHandler;
            cbPreisbereichUnbegrenzt5.CheckedChanged +=TextChangedEventHandler;
            etxtPreisErhoehung5.TextChanged += TextChangedEventHandler;
            cbxPreisErhoehungArt5.SelectedIndexChanged += TextChangedEventHandler;
            cbxRundungsArt5.SelectedIndexChanged += TextChangedEventHandler;
        }

        /// <summary>
        /// Must remove exactly the subscriptions that EventsRegistrieren adds. Any pair left out
        /// would stay attached, and a second registration would then call the handler twice per
        /// change.
        /// </summary>
        public override void EventsDeRegistrieren()
        {
            btnProfilHinzufuegen.Click -= TextChangedEventHandler;
            btnProfilLoeschen.Click -= TextChangedEventHandler;
            btnProfilUmbenennen.Click -= TextChangedEventHandler;

            txtProfilBezeichnung.TextChanged -= TextChangedEventHandler;
            cbAufSonderpreiseAnwenden.CheckedChanged -= TextChangedEventHandler;

            etxtPreisBereichAb1.TextChanged -= TextChangedEventHandler;
            etxtPreisbereichBis1.TextChanged -= TextChangedEventHandler;
            cbPreisbereichUnbegrenzt1.CheckedChanged -= TextChangedEventHandler;
            etxtPreisErhoehung1.TextChanged -= TextChangedEventHandler;
            cbxPreisErhoehungArt1.SelectedIndexChanged -= TextChangedEventHandler;
            cbxRundungsArt1.SelectedIndexChanged -= TextChangedEventHandler;

            etxtPreisBereichAb2.TextChanged -= TextChangedEventHandler;
            etxtPreisbereichBis2.TextChanged -= TextChangedEventHandler;
            cbPreisbereichUnbegrenzt2.CheckedChanged -= TextChangedEventHandler;
            etxtPreisErhoehung2.TextChanged -= TextChangedEventHandler;
            cbxPreisErhoehungArt2.SelectedIndexChanged -= TextChangedEventHandler;
            cbxRundungsArt2.SelectedIndexChanged -= TextChangedEventHandler;

            etxtPreisBereichAb3.TextChanged -= TextChangedEventHandler;
            etxtPreisbereichBis3.TextChanged -= TextChangedEventHandler;
            cbPreisbereichUnbegrenzt3.CheckedChanged -= TextChangedEventHandler;
            etxtPreisErhoehung3.TextChanged -= TextChangedEventHandler;
            cbxPreisErhoehungArt3.SelectedIndexChanged -= TextChangedEventHandler;
            cbxRundungsArt3.SelectedIndexChanged -= TextChangedEventHandler;

            etxtPreisBereichAb4.TextChanged -= TextChangedEventHandler;
            etxtPreisbereichBis4.TextChanged -= TextChangedEventHandler;
            cbPreisbereichUnbegrenzt4.CheckedChanged -= TextChangedEventHandler;
            etxtPreisErhoehung4.TextChanged -= TextChangedEventHandler;
            cbxPreisErhoehungArt4.SelectedIndexChanged -= TextChangedEventHandler;
            cbxRundungsArt4.SelectedIndexChanged -= TextChangedEventHandler;

            etxtPreisBereichAb5.TextChanged -= TextChangedEventHandler;
            etxtPreisbereichBis5.TextChanged -= TextChangedEventHandler;
            cbPreisbereichUnbegrenzt5.CheckedChanged -= TextChangedEventHandler;
            etxtPreisErhoehung5.TextChanged -= TextChangedEventHandler;
            cbxPreisErhoehungArt5.SelectedIndexChanged -= TextChangedEventHandler;
            cbxRundungsArt5.SelectedIndexChanged -= TextChangedEventHandler;
        }

        /// <summary>
        /// Reports the page as complete whatever the controls hold. No field here is checked before
        /// saving.
        /// </summary>
        public override void StatusErmitteln()
        {
            Status = NeEinstellungenStatus.Vollstaendig;
        }

        /// <summary>
        /// Adds a new profile with default values and selects it, which makes the selection handler
        /// load those defaults into the controls.
        /// </summary>
        private void btnProfilHinzufuegen_Click(object sender,EventArgs e)
        {
            string       tmpProfilBezeichnung = txtProfilBezeichnung.Text;
            // Matches the typed name exactly against the names already in the list. The comparison
            // is case-sensitive, so "Standard" and "standard" count as different names.
            NcPreisProfil tmpProfil            = (from p in lbxPreisProfile.Items.OfType<NcPreisProfil>()
                where p.ProfilBezeichnung==tmpProfilBezeichnung select p).FirstOrDefault();

            // The duplicate check runs before the empty check. An empty name only reaches the
            // second message when no existing profile has an empty name.
            if (tmpProfil!=null)
            {
                MessageBox.Show(String.Format("Es ist bereits ein Profil mit dem Namen {0} vorhanden!", tmpProfilBezeichnung), "Profil bereits vorhanden", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (String.IsNullOrEmpty(tmpProfilBezeichnung))
            {
                MessageBox.Show("Es wurde kein Namen für das Profil festgelegt!","Profilname fehlt",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return;
            }

            // The new ID is the stored LetztesPreisProfil plus one. For example, if
            // LetztesPreisProfil is 3, the new profile gets ID 4.
            NcPropArtikelPreisanpassung tmpProps = new NcPropArtikelPreisanpassung(Vorgang);
            // Range 1 starts unbounded, so only range 1 is shown for a new profile. Every range
            // starts with percent as the change type and no rounding. Fields not set here keep
            // whatever NcPreisProfil gives them by default.
            tmpProfil                                        = new NcPreisProfil { ProfilID                 = tmpProps.LetztesPreisProfil+1,
                                                          ProfilBezeichnung          = tmpProfilBezeichnung,
                                                          AufSonderpreiseAnwenden    = false,

                                                          PreisbereichUnbegrenzt1    = true,

                                                          PreisErhoehungArt1         = NePreisErhoehungsArten.Prozent,
                                                          PreisErhoehungArt2         = NePreisErhoehungsArten.Prozent,
                                                          PreisErhoehungArt3         = NePreisErhoehungsArten.Prozent,
                                                          PreisErhoehungArt4         = NePreisErhoehungsArten.Prozent,
                                                          PreisErhoehungArt5         = NePreisErhoehungsArten.Prozent,

                                                          RundungsArt1               = NePreisRundungsArten.NichtRunden,
                                                          RundungsArt2               = NePreisRundungsArten.NichtRunden,
                                                          RundungsArt3               = NePreisRundungsArten.NichtRunden,
                                                          RundungsArt4               = NePreisRundungsArten.NichtRunden,
                                                          RundungsArt5               = NePreisRundungsArten.NichtRunden};

            // The item is added before LetztesPreisProfil is updated and before it is selected.
            // Selecting it raises SelectedIndexChanged, which saves the old profile's controls and
            // then shows this one.
            lbxPreisProfile.Items.Add(tmpProfil);
            // Records the ID just used, so the next add counts on from it instead of reusing it.
            tmpProps.LetztesPreisProfil   = tmpProfil.ProfilID;
            lbxPreisProfile.SelectedItem  = tmpProfil;
        }

        /// <summary>
        /// Removes the selected profile after a yes/no prompt.
        /// </summary>
        private void btnProfilLoeschen_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selection, and the last remaining profile cannot be
            // deleted. So when the list is not empty, at least one profile always stays.
            if(lbxPreisProfile.SelectedItem == null || lbxPreisProfile.Items.Count <=1)
                return;

            NcPreisProfil     tmpProfil = (NcPreisProfil)lbxPreisProfile.SelectedItem;
            DialogResult tmpResult = MessageBox.Show(String.Format("Möchten Sie das Profil mit dem Namen {0} wirklich löschen!",tmpProfil.ProfilBezeichnung),"Profil löschen",MessageBoxButtons.YesNo,MessageBoxIcon.Question);

            if(tmpResult != DialogResult.Yes)
                return;

            // The profile only leaves the list here. Its stored settings are dropped from the
            // profile dictionary the next time EinstellungenSpeichern runs, because only listed
            // profiles are written.
            lbxPreisProfile.Items.Remove(tmpProfil);

            // Selecting the first remaining entry raises the selection handler, which loads that
            // profile into the controls.
            if(lbxPreisProfile.Items.Count>0)
                lbxPreisProfile.SelectedItem = lbxPreisProfile.Items[0];
        }

        /// <summary>
        /// Renames the selected profile to the text in txtProfilBezeichnung, using the same
        /// duplicate and empty checks as adding.
        /// </summary>
        private void btnProfilUmbenennen_Click(object sender, EventArgs e)
        {
            if(lbxPreisProfile.SelectedItem == null)
                return;

            string       tmpProfilBezeichnung = txtProfilBezeichnung.Text;
            // The search also covers the selected profile itself. Clicking rename without changing
            // the name therefore shows the "already exists" warning.
            NcPreisProfil tmpProfil            = (from p in lbxPreisProfile.Items.OfType<NcPreisProfil>()
                where p.ProfilBezeichnung==tmpProfilBezeichnung select p).FirstOrDefault();

            if(tmpProfil!=null)
            {
                MessageBox.Show(String.Format("Es ist bereits ein Profil mit dem Namen {0} vorhanden!", tmpProfilBezeichnung), "Profil bereits vorhanden", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if(String.IsNullOrEmpty(tmpProfilBezeichnung))
            {
                MessageBox.Show("Es wurde kein Namen für das Profil festgelegt!","Profilname fehlt",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return;
            }

            // The object is changed in place, so the new name is what EinstellungenSpeichern
            // writes under the same ProfilID.
            tmpProfil                    = (NcPreisProfil)lbxPreisProfile.SelectedItem;
            tmpProfil.ProfilBezeichnung  = tmpProfilBezeichnung;
            // The list holds objects, not strings, so it must re-read their display text to show
            // the new name.
            lbxPreisProfile.RefreshItems();
        }

        /// <summary>
        /// Swaps the profile shown in the controls. It first saves the controls into the previous
        /// profile, then loads the newly selected one into them.
        /// </summary>
        private void lbxPreisProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            lock (mPreisProfilLock)
            {
                // This can be null while the list is cleared or after removals. Returning keeps
                // mAktuellesProfil unchanged, so the next real selection still flushes into it.
                if (lbxPreisProfile.SelectedItem == null)
                    return;

                NcPreisProfil tmpProfil = (NcPreisProfil)lbxPreisProfile.SelectedItem;

                // This must run before mAktuellesProfil is reassigned and before any control is
                // overwritten. Otherwise the previous profile's edits would be lost or would land
                // in the wrong profile.
                if (mAktuellesProfil != null)
                    PreisbereicheUebernehmen(mAktuellesProfil);

                mAktuellesProfil = tmpProfil;
                
                // The Unbegrenzt handlers are detached while the values are loaded. Setting
                // Checked would otherwise run the unchecking logic, which rewrites Bis as Ab +
                // 0.01 and ticks the next range, overwriting the loaded Bis values.
                cbPreisbereichUnbegrenzt1.CheckedChanged -= cbPreisbereichUnbegrenzt_CheckedChanged;
                cbPreisbereichUnbegrenzt2.CheckedChanged -= cbPreisbereichUnbegrenzt_CheckedChanged;
                cbPreisbereichUnbegrenzt3.CheckedChanged -= cbPreisbereichUnbegrenzt_CheckedChanged;
                cbPreisbereichUnbegrenzt4.CheckedChanged -= cbPreisbereichUnbegrenzt_CheckedChanged;
                cbPreisbereichUnbegrenzt5.CheckedChanged -= cbPreisbereichUnbegrenzt_CheckedChanged;

                // This assignment raises TextChanged on the name box like any edit would.
                txtProfilBezeichnung.Text                = tmpProfil.ProfilBezeichnung;
                cbAufSonderpreiseAnwenden.Checked        = tmpProfil.AufSonderpreiseAnwenden;

                etxtPreisBereichAb1.SetValue(tmpProfil.PreisBereichAb1);
                etxtPreisbereichBis1.SetValue(tmpProfil.PreisbereichBis1);
                cbPreisbereichUnbegrenzt1.Checked = tmpProfil.PreisbereichUnbegrenzt1;
                etxtPreisErhoehung1.SetValue(tmpProfil.PreisErhoehung1);
                cbxPreisErhoehungArt1.SetSelectedEnumEintrag(tmpProfil.PreisErhoehungArt1);
                cbxRundungsArt1.SetSelectedEnumEintrag(tmpProfil.RundungsArt1);

                etxtPreisBereichAb2.SetValue(tmpProfil.PreisBereichAb2);
                etxtPreisbereichBis2.SetValue(tmpProfil.PreisbereichBis2);
                cbPreisbereichUnbegrenzt2.Checked = tmpProfil.PreisbereichUnbegrenzt2;
                etxtPreisErhoehung2.SetValue(tmpProfil.PreisErhoehung2);
                cbxPreisErhoehungArt2.SetSelectedEnumEintrag(tmpProfil.PreisErhoehungArt2);
                cbxRundungsArt2.SetSelectedEnumEintrag(tmpProfil.RundungsArt2);

                etxtPreisBereichAb3.SetValue(tmpProfil.PreisBereichAb3);
                etxtPreisbereichBis3.SetValue(tmpProfil.PreisbereichBis3);
                cbPreisbereichUnbegrenzt3.Checked = tmpProfil.PreisbereichUnbegrenzt3;
                etxtPreisErhoehung3.SetValue(tmpProfil.PreisErhoehung3);
                cbxPreisErhoehungArt3.SetSelectedEnumEintrag(tmpProfil.PreisErhoehungArt3);
                cbxRundungsArt3.SetSelectedEnumEintrag(tmpProfil.RundungsArt3);

                etxtPreisBereichAb4.SetValue(tmpProfil.PreisBereichAb4);
                etxtPreisbereichBis4.SetValue(tmpProfil.PreisbereichBis4);
                cbPreisbereichUnbegrenzt4.Checked = tmpProfil.PreisbereichUnbegrenzt4;
                etxtPreisErhoehung4.SetValue(tmpProfil.PreisErhoehung4);
                cbxPreisErhoehungArt4.SetSelectedEnumEintrag(tmpProfil.PreisErhoehungArt4);
                cbxRundungsArt4.SetSelectedEnumEintrag(tmpProfil.RundungsArt4);

                etxtPreisBereichAb5.SetValue(tmpProfil.PreisBereichAb5);
                etxtPreisbereichBis5.SetValue(tmpProfil.PreisbereichBis5);
                cbPreisbereichUnbegrenzt5.Checked = tmpProfil.PreisbereichUnbegrenzt5;
                etxtPreisErhoehung5.SetValue(tmpProfil.PreisErhoehung5);
                cbxPreisErhoehungArt5.SetSelectedEnumEintrag(tmpProfil.PreisErhoehungArt5);
                cbxRundungsArt5.SetSelectedEnumEintrag(tmpProfil.RundungsArt5);

                // Runs once, after all five ranges are loaded, so that hiding and chaining work on
                // the complete profile and not on a half-loaded state.
                PreisbereichSichtbarkeitAnpassen();

                // Reattached only after loading, so later user clicks on the checkboxes go through
                // the chaining logic again.
                cbPreisbereichUnbegrenzt1.CheckedChanged += cbPreisbereichUnbegrenzt_CheckedChanged;
                cbPreisbereichUnbegrenzt2.CheckedChanged += cbPreisbereichUnbegrenzt_CheckedChanged;
                cbPreisbereichUnbegrenzt3.CheckedChanged += cbPreisbereichUnbegrenzt_CheckedChanged;
                cbPreisbereichUnbegrenzt4.CheckedChanged += cbPreisbereichUnbegrenzt_CheckedChanged;
                cbPreisbereichUnbegrenzt5.CheckedChanged += cbPreisbereichUnbegrenzt_CheckedChanged;
            }
        }

        /// <summary>
        /// Shared by all five Unbegrenzt checkboxes. When one is unchecked, its range gets a finite
        /// end just above its start, and the next range becomes the unbounded one.
        /// </summary>
        private void cbPreisbereichUnbegrenzt_CheckedChanged(object sender, EventArgs e)
        {
            if(sender==null)
                return;

            // Checking a box needs no chaining here, because PreisbereichSichtbarkeitAnpassen
            // below hides and fills every later range.
            if(!((CheckBox)sender).Checked)
            {
                if(sender == cbPreisbereichUnbegrenzt1)
                {
                    // For example, with Ab1 = 10.00 the end becomes 10.01. Ticking box 2 then
                    // makes range 2 the open-ended one. That assignment raises this handler again
                    // for box 2 with Checked true, which only redoes the visibility pass.
                    etxtPreisbereichBis1.SetValue((double)etxtPreisBereichAb1.GetValue() + 0.01);
                    cbPreisbereichUnbegrenzt2.Checked = true;
                }

                else if(sender==cbPreisbereichUnbegrenzt2)
                {
                    etxtPreisbereichBis2.SetValue((double)etxtPreisBereichAb2.GetValue() + 0.01);
                    cbPreisbereichUnbegrenzt3.Checked = true;
                }

                else if(sender==cbPreisbereichUnbegrenzt3)
                {
                    etxtPreisbereichBis3.SetValue((double)etxtPreisBereichAb3.GetValue() + 0.01);
                    cbPreisbereichUnbegrenzt4.Checked = true;
                }

                else if(sender==cbPreisbereichUnbegrenzt4)
                    etxtPreisbereichBis4.SetValue((double)etxtPreisBereichAb4.GetValue() + 0.01);
            }

            // Runs for both checking and unchecking. Nested calls from the Checked assignments
            // above make it run more than once per click, and the last run decides what is shown.
            PreisbereichSichtbarkeitAnpassen();
        }

        /// <summary>
        /// Despite its name, the designer attaches this to the Leave event of Bis fields 1 to 4. It
        /// runs when focus leaves the field, not on each keystroke. Bis5 has no handler because it
        /// is disabled.
        /// </summary>
        private void etxtPreisbereichBis_TextChanged(object sender, EventArgs e)
        {
            // Wird der Preisbereich Endpreis auf einen Wert gesetzt der kleiner ist als der Ausgangspreis wird dieser ausgehend vom Ausgangspreis gesetzt
            double    tmpAb  = 0, tmpBis = 0;

            // Every branch follows the same rule. If the end is not above the start, the end
            // becomes start + 0.01. The next range then starts at end + 0.01.
            if(sender == etxtPreisbereichBis1)
            {
                tmpAb  = Convert.ToDouble(etxtPreisBereichAb1.GetValue());
                tmpBis = Convert.ToDouble(etxtPreisbereichBis1.GetValue());

                // Example: with Ab1 = 10.00 and a typed Bis1 of 5, 10.00 >= 5 holds, so Bis1
                // becomes 10.01 and Ab2 becomes 10.02. With Bis1 = 20, Bis1 stays 20 and Ab2
                // becomes 20.01.
                if(tmpAb >= tmpBis)
                {
                    tmpBis = tmpAb + 0.01;
                    etxtPreisbereichBis1.SetValue(tmpBis);
                }

                etxtPreisBereichAb2.SetValue(tmpBis + 0.01);
            }

            else if (sender == etxtPreisbereichBis2)
            {
                tmpAb  = Convert.ToDouble(etxtPreisBereichAb2.GetValue());
                tmpBis = Convert.ToDouble(etxtPreisbereichBis2.GetValue());

                if(tmpAb >= tmpBis)
                {
                    tmpBis = tmpAb + 0.01;
                    etxtPreisbereichBis2.SetValue(tmpBis);
                }

                etxtPreisBereichAb3.SetValue(tmpBis + 0.01);
            }

            else if(sender == etxtPreisbereichBis3)
            {
                tmpAb  = Convert.ToDouble(etxtPreisBereichAb3.GetValue());
                tmpBis = Convert.ToDouble(etxtPreisbereichBis3.GetValue());

                if(tmpAb >= tmpBis)
                {
                    tmpBis = tmpAb + 0.01;
                    etxtPreisbereichBis3.SetValue(tmpBis);
                }

                etxtPreisBereichAb4.SetValue(tmpBis + 0.01);
            }

            else if (sender == etxtPreisbereichBis4)
            {
                tmpAb  = Convert.ToDouble(etxtPreisBereichAb4.GetValue());
                tmpBis = Convert.ToDouble(etxtPreisbereichBis4.GetValue());

                if(tmpAb >= tmpBis)
                {
                    tmpBis = tmpAb + 0.01;
                    etxtPreisbereichBis4.SetValue(tmpBis);
                }

                etxtPreisBereichAb5.SetValue(tmpBis + 0.01);
            }
        }

        /// <summary>
        /// Rebuilds the profile list from the stored settings. It first reads the ID-to-name
        /// dictionary, then reads one settings object per ID for the range values.
        /// </summary>
        public override void EinstellungenLaden()
        {
            NcPropArtikelPreisanpassung tmpProps   = new NcPropArtikelPreisanpassung(Vorgang);
            List<NcPreisProfil>          tmpPreisProfile = new List<NcPreisProfil>();

            // Each key is a profile ID kept as a string. A key that is not an integer makes
            // Convert.ToInt32 throw while the profile is being built.
            foreach (var tmpProfil in tmpProps.PreisProfile)
            {
                // This settings object is keyed by the profile ID, which matches the per-profile
                // object that EinstellungenSpeichern writes to.
                NcPropArtikelPreisanpassung tmpLadeProps     = new NcPropArtikelPreisanpassung(Vorgang, tmpProfil.Key);
                // Every field is copied from the stored settings except PreisbereichBis5. That
                // field is always set to 9999999.00, the same value
                // PreisbereichSichtbarkeitAnpassen puts into any unbounded end.
                NcPreisProfil                tmpLadePreisProfil = new NcPreisProfil
                                           {
                                               ProfilID                   = Convert.ToInt32(tmpProfil.Key),
                                               ProfilBezeichnung          = tmpProfil.Value,
                                               AufSonderpreiseAnwenden    = tmpLadeProps.AufSonderpreiseAnwenden,

                                               PreisBereichAb1            = tmpLadeProps.PreisBereichAb1,
                                               PreisbereichBis1           = tmpLadeProps.PreisbereichBis1,
                                               PreisbereichUnbegrenzt1    = tmpLadeProps.PreisbereichUnbegrenzt1,
                                               PreisErhoehung1            = tmpLadeProps.PreisErhoehung1,
                                               PreisErhoehungArt1         = tmpLadeProps.PreisErhoehungArt1,
                                               RundungsArt1               = tmpLadeProps.RundungsArt1,

                                               PreisBereichAb2            = tmpLadeProps.PreisBereichAb2,
                                               PreisbereichBis2           = tmpLadeProps.PreisbereichBis2,
                                               PreisbereichUnbegrenzt2    = tmpLadeProps.PreisbereichUnbegrenzt2,
                                               PreisErhoehung2            = tmpLadeProps.PreisErhoehung2,
                                               PreisErhoehungArt2         = tmpLadeProps.PreisErhoehungArt2,
                                               RundungsArt2               = tmpLadeProps.RundungsArt2,

                                               PreisBereichAb3            = tmpLadeProps.PreisBereichAb3,
                                               PreisbereichBis3           = tmpLadeProps.PreisbereichBis3,
                                               PreisbereichUnbegrenzt3    = tmpLadeProps.PreisbereichUnbegrenzt3,
                                               PreisErhoehung3            = tmpLadeProps.PreisErhoehung3,
                                               PreisErhoehungArt3         = tmpLadeProps.PreisErhoehungArt3,
                                               RundungsArt3               = tmpLadeProps.RundungsArt3,

                                               PreisBereichAb4            = tmpLadeProps.PreisBereichAb4,
                                               PreisbereichBis4           = tmpLadeProps.PreisbereichBis4,
                                               PreisbereichUnbegrenzt4    = tmpLadeProps.PreisbereichUnbegrenzt4,
                                               PreisErhoehung4            = tmpLadeProps.PreisErhoehung4,
                                               PreisErhoehungArt4         = tmpLadeProps.PreisErhoehungArt4,
                                               RundungsArt4               = tmpLadeProps.RundungsArt4,

                                               PreisBereichAb5            = tmpLadeProps.PreisBereichAb5,
                                               PreisbereichBis5           = 9999999.00,
                                               PreisbereichUnbegrenzt5    = tmpLadeProps.PreisbereichUnbegrenzt5,
                                               PreisErhoehung5            = tmpLadeProps.PreisErhoehung5,
                                               PreisErhoehungArt5         = tmpLadeProps.PreisErhoehungArt5,
                                               RundungsArt5               = tmpLadeProps.RundungsArt5
                                           };

                tmpPreisProfile.Add(tmpLadePreisProfil);
            }

            // The list is cleared only after all profiles have been read, so it is never left
            // half-filled while settings are being read.
            lbxPreisProfile.Items.Clear();
            lbxPreisProfile.Items.AddRange(tmpPreisProfile.ToArray());

            // Selecting the first profile raises SelectedIndexChanged, which pushes its values
            // into the controls. With no stored profiles, nothing is selected and the controls
            // keep their current content.
            if(tmpPreisProfile.Count>0)
                lbxPreisProfile.SelectedItem = tmpPreisProfile[0];
        }

        /// <summary>
        /// Persists every profile in the list, using the same field layout that EinstellungenLaden
        /// reads.
        /// </summary>
        public override void EinstellungenSpeichern()
        {
            // Edits to the shown profile exist only in the controls until the selection changes.
            // Without this flush, the visible profile would be saved with its old values.
            if(lbxPreisProfile.SelectedItem != null)
               PreisbereicheUebernehmen(lbxPreisProfile.SelectedItem as NcPreisProfil);

            NcPropArtikelPreisanpassung tmpProps      = new NcPropArtikelPreisanpassung(Vorgang);
            List<NcPreisProfil>          tmpPreisProfile = lbxPreisProfile.Items.OfType<NcPreisProfil>().ToList();
            Dictionary<string, string>   tmpProfilDict   = new Dictionary<string, string>();

            foreach (NcPreisProfil tmpProfil in tmpPreisProfile)
            {
                NcPropArtikelPreisanpassung tmpSpeicherProps = new NcPropArtikelPreisanpassung(Vorgang, tmpProfil.ProfilID.ToString());

                // Dictionary.Add throws if two profiles share a ProfilID, so the IDs handed out by
                // btnProfilHinzufuegen must stay unique.
                tmpProfilDict.Add(tmpProfil.ProfilID.ToString(),tmpProfil.ProfilBezeichnung);
                tmpSpeicherProps.AufSonderpreiseAnwenden    = tmpProfil.AufSonderpreiseAnwenden;
                tmpSpeicherProps.PreisBereichAb1            = tmpProfil.PreisBereichAb1;
                tmpSpeicherProps.PreisbereichBis1           = tmpProfil.PreisbereichBis1;
                tmpSpeicherProps.PreisbereichUnbegrenzt1    = tmpProfil.PreisbereichUnbegrenzt1;
                tmpSpeicherProps.PreisErhoehung1            = tmpProfil.PreisErhoehung1;
                tmpSpeicherProps.PreisErhoehungArt1         = tmpProfil.PreisErhoehungArt1;
                tmpSpeicherProps.RundungsArt1               = tmpProfil.RundungsArt1;

                tmpSpeicherProps.PreisBereichAb2            = tmpProfil.PreisBereichAb2;
                tmpSpeicherProps.PreisbereichBis2           = tmpProfil.PreisbereichBis2;
                tmpSpeicherProps.PreisbereichUnbegrenzt2    = tmpProfil.PreisbereichUnbegrenzt2;
                tmpSpeicherProps.PreisErhoehung2            = tmpProfil.PreisErhoehung2;
                tmpSpeicherProps.PreisErhoehungArt2         = tmpProfil.PreisErhoehungArt2;
                tmpSpeicherProps.RundungsArt2               = tmpProfil.RundungsArt2;

                tmpSpeicherProps.PreisBereichAb3            = tmpProfil.PreisBereichAb3;
                tmpSpeicherProps.PreisbereichBis3           = tmpProfil.PreisbereichBis3;
                tmpSpeicherProps.PreisbereichUnbegrenzt3    = tmpProfil.PreisbereichUnbegrenzt3;
                tmpSpeicherProps.PreisErhoehung3            = tmpProfil.PreisErhoehung3;
                tmpSpeicherProps.PreisErhoehungArt3         = tmpProfil.PreisErhoehungArt3;
                tmpSpeicherProps.RundungsArt3               = tmpProfil.RundungsArt3;

                tmpSpeicherProps.PreisBereichAb4            = tmpProfil.PreisBereichAb4;
                tmpSpeicherProps.PreisbereichBis4           = tmpProfil.PreisbereichBis4;
                tmpSpeicherProps.PreisbereichUnbegrenzt4    = tmpProfil.PreisbereichUnbegrenzt4;
                tmpSpeicherProps.PreisErhoehung4            = tmpProfil.PreisErhoehung4;
                tmpSpeicherProps.PreisErhoehungArt4         = tmpProfil.PreisErhoehungArt4;
                tmpSpeicherProps.RundungsArt4               = tmpProfil.RundungsArt4;

                tmpSpeicherProps.PreisBereichAb5            = tmpProfil.PreisBereichAb5;
                tmpSpeicherProps.PreisbereichBis5           = tmpProfil.PreisbereichBis5;
                tmpSpeicherProps.PreisbereichUnbegrenzt5    = tmpProfil.PreisbereichUnbegrenzt5;
                tmpSpeicherProps.PreisErhoehung5            = tmpProfil.PreisErhoehung5;
                tmpSpeicherProps.PreisErhoehungArt5         = tmpProfil.PreisErhoehungArt5;
                tmpSpeicherProps.RundungsArt5               = tmpProfil.RundungsArt5;
            }

            // The ID-to-name dictionary is assigned only after every per-profile object has been
            // filled. Profiles deleted from the list are missing from it, and EinstellungenLaden
            // will not read them again.
            tmpProps.PreisProfile = tmpProfilDict;
        }

        /// <summary>
        /// Applies the cascade rule. Once a range is marked unbounded, its end is fixed at 9999999
        /// and every later range is hidden. Each later range is also chained to start just above
        /// the end of the range before it.
        /// </summary>
        private void PreisbereichSichtbarkeitAnpassen()
        {
            // Carries "an earlier range was already unbounded" down the chain. A checked box 1
            // therefore hides groups 2 to 5, whatever boxes 2 to 4 say.
            bool tmpUnendlich = false;

            // Range 1 itself is always visible. Only the visibility of range 2 depends on box 1.
            if(cbPreisbereichUnbegrenzt1.Checked)
            {
                tmpUnendlich = true;

                gbxPreisbereich2.Visible = false;
                // Example: with box 1 checked, Bis1 becomes 9999999, and the later blocks then
                // chain Ab2 to 9999999.01.
                etxtPreisbereichBis1.SetValue(9999999);
                etxtPreisbereichBis1.Enabled = false;
            }

            else
            {
                // Unchecked, the end field becomes editable again but keeps whatever value it has.
                // The checkbox handler sets it to Ab1 + 0.01 when the change comes from the user.
                gbxPreisbereich2.Visible = true;
                etxtPreisbereichBis1.Enabled = true;
            }

            // Range 2 is handled as unbounded either because it is checked itself or because range
            // 1 already was.
            if(tmpUnendlich || cbPreisbereichUnbegrenzt2.Checked)
            {
                tmpUnendlich                     = true;

                gbxPreisbereich3.Visible         = false;
                // The start of range 2 is always derived from the end of range 1 and is never
                // typed in, which is why the designer disables the Ab fields of ranges 2 to 5.
                etxtPreisBereichAb2.SetValue((double)etxtPreisbereichBis1.GetValue()+0.01);
                etxtPreisbereichBis2.SetValue((double)etxtPreisBereichAb2.GetValue()+0.01);
                etxtPreisBereichAb2.Enabled      = false;
                // Whatever Bis2 was set to just before, it ends up at 9999999 as the end of an
                // unbounded range.
                etxtPreisbereichBis2.SetValue(9999999);
                etxtPreisbereichBis2.Enabled     = false;
            }

            else
            {
                gbxPreisbereich3.Visible     = true;
                etxtPreisbereichBis2.Enabled = true;
            }

            // Same pattern for range 3. It either hides range 4 or makes it visible and lets Bis3
            // be edited.
            if(tmpUnendlich || cbPreisbereichUnbegrenzt3.Checked)
            {
                tmpUnendlich                     = true;

                gbxPreisbereich4.Visible         = false;
                etxtPreisBereichAb3.SetValue((double)etxtPreisbereichBis2.GetValue()+0.01);
                etxtPreisbereichBis3.SetValue((double)etxtPreisBereichAb3.GetValue()+0.01);
                etxtPreisbereichBis3.SetValue(9999999);
                etxtPreisbereichBis3.Enabled     = false;
            }

            else
            {
                gbxPreisbereich4.Visible     = true;
                etxtPreisbereichBis3.Enabled = true;
            }

            // The last step hides or shows range 5. Range 5 is only visible when none of boxes 1
            // to 4 is checked.
            if(tmpUnendlich || cbPreisbereichUnbegrenzt4.Checked)
            {
                gbxPreisbereich5.Visible        = false;
                etxtPreisBereichAb4.SetValue((double)etxtPreisbereichBis3.GetValue()+0.01);
                etxtPreisbereichBis4.SetValue((double)etxtPreisBereichAb4.GetValue()+0.01);
                etxtPreisbereichBis4.SetValue(9999999);
                etxtPreisbereichBis4.Enabled    = false;
            }

            else
            {
                gbxPreisbereich5.Visible        = true;
                // Only when range 4 is bounded does range 5 get its start, set to Bis4 + 0.01. For
                // example, Bis4 = 500 gives Ab5 = 500.01.
                etxtPreisBereichAb5.SetValue((double)etxtPreisbereichBis4.GetValue()+0.01);
                etxtPreisbereichBis4.Enabled    = true;
            }
        }

        /// <summary>
        /// Copies every control value into the given profile object, overwriting all of its range
        /// fields. It is called from the selection handler and from saving.
        /// </summary>
        private void PreisbereicheUebernehmen(NcPreisProfil pPreisProfil)
        {
            // A null profile is skipped. EinstellungenSpeichern passes SelectedItem through "as",
            // which gives null if the item is not an NcPreisProfil.
            if(pPreisProfil==null)
                return;

            // The profile object is changed in place. Because it is the same instance that
            // lbxPreisProfile holds, the list entry sees the new values without being re-added.
            NcPreisProfil tmpProfil                    = pPreisProfil;
            tmpProfil.AufSonderpreiseAnwenden          = cbAufSonderpreiseAnwenden.Checked;

            tmpProfil.PreisBereichAb1                  = (double)etxtPreisBereichAb1.GetValue();
            tmpProfil.PreisbereichBis1                 = (double)etxtPreisbereichBis1.GetValue();
            tmpProfil.PreisbereichUnbegrenzt1          = cbPreisbereichUnbegrenzt1.Checked;
            tmpProfil.PreisErhoehung1                  = (double)etxtPreisErhoehung1.GetValue();
            // The combos return the selected enum entry as an object, and it is cast back to the
            // enum type set in the constructor.
            tmpProfil.PreisErhoehungArt1               = (NePreisErhoehungsArten)cbxPreisErhoehungArt1.GetSelectedEnumEintrag();
            tmpProfil.RundungsArt1                     = (NePreisRundungsArten)cbxRundungsArt1.GetSelectedEnumEintrag();

            tmpProfil.PreisBereichAb2                  = (double)etxtPreisBereichAb2.GetValue();
            tmpProfil.PreisbereichBis2                 = (double)etxtPreisbereichBis2.GetValue();
            tmpProfil.PreisbereichUnbegrenzt2          = cbPreisbereichUnbegrenzt2.Checked;
            tmpProfil.PreisErhoehung2                  = (double)etxtPreisErhoehung2.GetValue();
            tmpProfil.PreisErhoehungArt2               = (NePreisErhoehungsArten)cbxPreisErhoehungArt2.GetSelectedEnumEintrag();
            tmpProfil.RundungsArt2                     = (NePreisRundungsArten)cbxRundungsArt2.GetSelectedEnumEintrag();

            tmpProfil.PreisBereichAb3                  = (double)etxtPreisBereichAb3.GetValue();
            tmpProfil.PreisbereichBis3                 = (double)etxtPreisbereichBis3.GetValue();
            tmpProfil.PreisbereichUnbegrenzt3          = cbPreisbereichUnbegrenzt3.Checked;
            tmpProfil.PreisErhoehung3                  = (double)etxtPreisErhoehung3.GetValue();
            tmpProfil.PreisErhoehungArt3               = (NePreisErhoehungsArten)cbxPreisErhoehungArt3.GetSelectedEnumEintrag();
            tmpProfil.RundungsArt3                     = (NePreisRundungsArten)cbxRundungsArt3.GetSelectedEnumEintrag();

            tmpProfil.PreisBereichAb4                  = (double)etxtPreisBereichAb4.GetValue();
            tmpProfil.PreisbereichBis4                 = (double)etxtPreisbereichBis4.GetValue();
            tmpProfil.PreisbereichUnbegrenzt4          = cbPreisbereichUnbegrenzt4.Checked;
            tmpProfil.PreisErhoehung4                  = (double)etxtPreisErhoehung4.GetValue();
            tmpProfil.PreisErhoehungArt4               = (NePreisErhoehungsArten)cbxPreisErhoehungArt4.GetSelectedEnumEintrag();
            tmpProfil.RundungsArt4                     = (NePreisRundungsArten)cbxRundungsArt4.GetSelectedEnumEintrag();

            // Range 5 is read even when it is hidden, so hidden ranges still store their chained
            // values.
            tmpProfil.PreisBereichAb5                  = (double)etxtPreisBereichAb5.GetValue();
            tmpProfil.PreisbereichBis5                 = (double)etxtPreisbereichBis5.GetValue();
            tmpProfil.PreisbereichUnbegrenzt5          = cbPreisbereichUnbegrenzt5.Checked;
            tmpProfil.PreisErhoehung5                  = (double)etxtPreisErhoehung5.GetValue();
            tmpProfil.PreisErhoehungArt5               = (NePreisErhoehungsArten)cbxPreisErhoehungArt5.GetSelectedEnumEintrag();
            tmpProfil.RundungsArt5                     = (NePreisRundungsArten)cbxRundungsArt5.GetSelectedEnumEintrag();
        }
    }
}
