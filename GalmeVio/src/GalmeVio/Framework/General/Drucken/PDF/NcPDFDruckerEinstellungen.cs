/*
 * A dialog that lets the user keep a list of named print profiles and edit each profile's printer
 * and page settings. The profile list box drives everything: when its selection changes, the
 * controls are first written into the profile that was shown before (tracked by
 * mSelektierterIndex), and then the newly selected profile is read into them. Each read or write
 * builds its own NcPropPDFDrucker for that profile name, while mPropPDFDrucker only carries the
 * list of profile names. Choosing a printer refills the paper source and resolution lists from
 * System.Drawing.Printing. OK saves the shown profile and closes, and Cancel just closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.GUI.Steuerelemente;
using System.Drawing.Printing;

namespace GalmeVio.Framework.General.Drucken.PDF
{
    /// <summary>
    /// Formular zum Anzeigen und Verwalten der Druckereinstellungen der PDF-Klasse.
    /// </summary>
    public partial class NcPDFDruckerEinstellungen : NcForm
    {
        /// <summary>
        /// Created without a profile name; it is used only to read and assign DruckProfile and to
        /// clear its cache.
        /// </summary>
        private NcPropPDFDrucker mPropPDFDrucker = null;
        /// <summary>
        /// Passed unchanged into every per-profile NcPropPDFDrucker, together with mEinstellung.
        /// </summary>
        private NiVorgang mVorgang = null;
        private string mEinstellung = string.Empty;
        /// <summary>
        /// Index of the profile whose values the controls currently show, or -1 for none, in which
        /// case load and save do nothing. It is kept apart from SelectedIndex because by the time
        /// SelectedIndexChanged runs, the list already points at the new profile, and saving must
        /// target the old one.
        /// </summary>
        private int mSelektierterIndex = -1;

        #region Konstruktor

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="NcPDFDruckerEinstellungen" /> Klasse.
        /// </summary>
        /// <param name="pVorgang">Der Vorgang, der den Drucker ausführt.</param>
        /// <param name="pEinstellung">Der Dateipfad zu der Einstellungsdatei.</param>
        public NcPDFDruckerEinstellungen(NiVorgang pVorgang, string pEinstellung)
        {
            // Must run first, because Konfigurieren sets EnumTyp on the designer-created combo
            // boxes and fills the list box.
            InitializeComponent();
            mVorgang = pVorgang;
            mEinstellung = pEinstellung;
            mPropPDFDrucker = new NcPropPDFDrucker(pVorgang, pEinstellung);
            // Selecting the first profile inside DruckProfileLaden raises SelectedIndexChanged, so
            // the first profile's values are loaded before the form is shown.
            Konfigurieren();
        }

        #endregion Konstruktor

        #region Events

        private void cbDruckbereichAlle_CheckedChanged(object sender, EventArgs e)
        {
            // Also called directly with null arguments after loading, to bring the enable state in
            // line with the loaded value.
            txtDruckBereichSeiten.Enabled = !cbDruckbereichAlle.Checked;
        }

        private void cbxSkalierung_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the "Frei" entry lets the user type a percentage; other entries disable the
            // field but leave its value as it is.
            if ((NeSkalierung)cbxSkalierung.GetSelectedEnumEintrag() == NeSkalierung.Frei)
            {
                nudSkalierungProzent.Enabled = true;
            }
            else
            {
                nudSkalierungProzent.Enabled = false;
            }
        }

        private void lbxDruckProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selection already matches the shown profile, so nothing is saved or reloaded.
            if (mSelektierterIndex == lbxDruckProfile.SelectedIndex)
            {
                return;
            }

            // Saving has to happen before the index is updated, so the outgoing values go into the
            // old profile; if the order were swapped, they would overwrite the new profile.
            EinstellungenSpeichern();
            mSelektierterIndex = lbxDruckProfile.SelectedIndex;
            EinstellungenLaden();
        }

        private void cbxDrucker_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing or refilling the items can raise this event while nothing is selected.
            if (cbxDrucker.SelectedItem == null || string.IsNullOrEmpty(cbxDrucker.SelectedItem.ToString()))
            {
                return;
            }

            if (mSelektierterIndex < 0 || lbxDruckProfile.Items.Count - 1 < mSelektierterIndex)
            {
                return;
            }

            string lProfil = lbxDruckProfile.Items[mSelektierterIndex].ToString();
            // Read only to preselect this profile's stored paper source and resolution.
            NcPropPDFDrucker lPropPDFDrucker = new NcPropPDFDrucker(mVorgang, mEinstellung, lProfil);

            PrinterSettings lPrinterSettings = new PrinterSettings();
            lPrinterSettings.PrinterName = cbxDrucker.SelectedItem.ToString();

            cbxPapierQuelle.Items.Clear();
            // The "Standard" entry is the placeholder that EinstellungenLaden adds, so no printer
            // is queried for it and only "Standard" is offered.
            if (lPrinterSettings.PrinterName != "Standard")
            {
                foreach (PaperSource lPaperSource in lPrinterSettings.PaperSources)
                {
                    // A driver can report the same source name more than once, and this check
                    // keeps only one entry per name.
                    if (!cbxPapierQuelle.Items.Contains(lPaperSource.SourceName))
                    {
                        cbxPapierQuelle.Items.Add(lPaperSource.SourceName);
                    }
                }
            }
            
            // "Standard" is always at the top, so sources "Tray 1" and "Tray 2" produce the list
            // "Standard", "Tray 1", "Tray 2".
            if (!cbxPapierQuelle.Items.Contains("Standard"))
            {
                cbxPapierQuelle.Items.Insert(0, "Standard");
            }

            // A stored source that the chosen printer does not offer falls back to "Standard".
            if (cbxPapierQuelle.Items.Contains(lPropPDFDrucker.PapierQuelle))
            {
                cbxPapierQuelle.SelectedItem = lPropPDFDrucker.PapierQuelle;
            }
            else
            {
                cbxPapierQuelle.SelectedItem = "Standard";
            }

            cbxAufloesung.Items.Clear();
            if (lPrinterSettings.PrinterName != "Standard")
            {
                foreach (PrinterResolution lPrinterResolution in lPrinterSettings.PrinterResolutions)
                {
                    // Resolutions are listed by their Kind name only, so two Custom resolutions
                    // with different DPI show up as a single "Custom" entry.
                    if (!cbxAufloesung.Items.Contains(lPrinterResolution.Kind.ToString()))
                    {
                        cbxAufloesung.Items.Add(lPrinterResolution.Kind.ToString());
                    }
                }
            }

            if (!cbxAufloesung.Items.Contains("Standard"))
            {
                cbxAufloesung.Items.Insert(0, "Standard");
            }

            if (cbxAufloesung.Items.Contains(lPropPDFDrucker.Aufloesung))
            {
                cbxAufloesung.SelectedItem = lPropPDFDrucker.Aufloesung;
            }
            else
            {
                cbxAufloesung.SelectedItem = "Standard";
            }
        }

        private void btnDruckProfilHinzufuegen_Click(object sender, EventArgs e)
        {
            NcPDFDruckProfilAnlegen lDialog = new NcPDFDruckProfilAnlegen();

            DialogResult lDialogResult = lDialog.ShowDialog();
            // Cancelling the dialog or entering an empty name adds nothing.
            if (lDialogResult != DialogResult.OK || string.IsNullOrEmpty(lDialog.DruckProfilName))
            {
                return;
            }

            // Prüfung auf doppelte Druckerprofile
            if (lbxDruckProfile.Items.Contains(lDialog.DruckProfilName))
            {
                MessageBox.Show(Texte.ID_77, Texte.ID_78, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The new profile is appended but not selected, and its settings are first written
            // when the user selects it and then switches away or presses OK.
            lbxDruckProfile.Items.Add(lDialog.DruckProfilName);
            // The list box contents are treated as the authoritative list and are assigned back as
            // a whole.
            mPropPDFDrucker.DruckProfile = lbxDruckProfile.Items.OfType<string>().ToList();
        }

        private void btnDruckProfilLoeschen_Click(object sender, EventArgs e)
        {
            if (lbxDruckProfile.SelectedItem == null || string.IsNullOrEmpty(lbxDruckProfile.SelectedItem.ToString()))
            {
                return;
            }

            // The "Standard" profile cannot be removed, and a message is shown instead.
            if (lbxDruckProfile.SelectedItem.ToString() == "Standard")
            {
                MessageBox.Show(Texte.ID_79, Texte.ID_80, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Reset before removing, so that any selection event raised by Remove finds no valid
            // index and does not save the controls into a shifted or deleted profile.
            mSelektierterIndex = -1;
            lbxDruckProfile.Items.Remove(lbxDruckProfile.SelectedItem);
            mPropPDFDrucker.DruckProfile = lbxDruckProfile.Items.OfType<string>().ToList();

            // The removed profile can no longer be reselected, so the reload falls back to the
            // first profile and loads its values.
            DruckProfileLaden();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the shown profile still needs saving, because the others were saved when the
            // user switched away from them; Cancel skips this step and drops those edits.
            EinstellungenSpeichern();
            Close();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion Events

        #region Methoden

        private void Konfigurieren()
        {
            // Must be set before EinstellungenLaden calls SetSelectedEnumEintrag on these combo
            // boxes.
            cbxDruckbereichAusrichtung.EnumTyp = typeof(NeAusrichtungenDruckbereich);
            cbxPapierGroesse.EnumTyp = typeof(NePapiergroessen);
            cbxAusrichtung.EnumTyp = typeof(NeAusrichtungenFormat);
            cbxQualitaet.EnumTyp = typeof(NeQualitaeten);
            cbxDuplexDruck.EnumTyp = typeof(NeDuplex);
            cbxSkalierung.EnumTyp = typeof(NeSkalierung);

            DruckProfileLaden();
        }

        /// <summary>
        /// Lädt die Liste der Druckprofile.
        /// </summary>
        private void DruckProfileLaden()
        {
            // Stores the selected name so it can be restored once the list has been rebuilt.
            string lSelektiert = string.Empty;
            if (lbxDruckProfile.Items.Count > 0 && lbxDruckProfile.SelectedItem != null)
            {
                lSelektiert = lbxDruckProfile.SelectedItem.ToString();
            }

            mPropPDFDrucker.PropertyCacheLeeren();
            lbxDruckProfile.Items.Clear();
            lbxDruckProfile.Items.AddRange(mPropPDFDrucker.DruckProfile.ToArray());
            // With -1, the selection below is treated as a fresh switch: nothing is saved into the
            // rebuilt list, and the profile's values are loaded.
            mSelektierterIndex = -1;

            // For example, if "B" was selected and still exists, it is reselected; otherwise the
            // first entry, such as "Standard", is selected.
            if (!string.IsNullOrEmpty(lSelektiert) && lbxDruckProfile.Items.Contains(lSelektiert))
            {
                lbxDruckProfile.SelectedItem = lSelektiert;
            }
            else if (lbxDruckProfile.Items.Count > 0)
            {
                lbxDruckProfile.SelectedItem = lbxDruckProfile.Items[0];
            }
        }

        /// <summary>
        /// Lädt die Einstellungen für eine spezielle Druckerdatei.
        /// </summary>
        private void EinstellungenLaden()
        {
            // The same range check as in EinstellungenSpeichern: if no valid profile is shown,
            // nothing is loaded.
            if (mSelektierterIndex < 0 || lbxDruckProfile.Items.Count - 1 < mSelektierterIndex)
            {
                return;
            }

            string lProfil = lbxDruckProfile.Items[mSelektierterIndex].ToString();
            NcPropPDFDrucker lPropPDFDrucker = new NcPropPDFDrucker(mVorgang, mEinstellung, lProfil);
            
            cbxDruckbereichAusrichtung.SetSelectedEnumEintrag(lPropPDFDrucker.AusrichtungenDruckbereich);
            cbxPapierGroesse.SetSelectedEnumEintrag(lPropPDFDrucker.Papiergroesse);
            cbxAusrichtung.SetSelectedEnumEintrag(lPropPDFDrucker.AusrichtungenFormat);
            cbxQualitaet.SetSelectedEnumEintrag(lPropPDFDrucker.Qualitaet);
            cbxDuplexDruck.SetSelectedEnumEintrag(lPropPDFDrucker.Duplexdruck);
            cbxSkalierung.SetSelectedEnumEintrag(lPropPDFDrucker.Skalierung);

            // The stored flag means manual range, so the "all pages" box is its inverse.
            cbDruckbereichAlle.Checked = !lPropPDFDrucker.DruckbereichManuellFestlegen;
            txtDruckBereichSeiten.Text = lPropPDFDrucker.ManuellerDruckbereich;
            
            // NumericUpDown.Value throws if a stored value lies outside the designer ranges:
            // copies 1 to 999, margins up to 9999, scaling up to 500.
            nudKopien.Value = lPropPDFDrucker.AnzahlKopien;
            nudRandLinks.Value = lPropPDFDrucker.RandLinks;
            nudRandOben.Value = lPropPDFDrucker.RandOben;
            nudSkalierungProzent.Value = lPropPDFDrucker.FaktorSkalierung;

            // Installed printers are listed again on every load, with "Standard" inserted at the
            // top if it is missing.
            cbxDrucker.Items.Clear();
            foreach(string lPrinter in PrinterSettings.InstalledPrinters)
            {
                cbxDrucker.Items.Add(lPrinter);
            }
            if (!cbxDrucker.Items.Contains("Standard"))
            {
                cbxDrucker.Items.Insert(0, "Standard");
            }
            // Setting the selection on the freshly cleared list raises
            // cbxDrucker_SelectedIndexChanged, which fills paper sources and resolutions for this
            // profile; a stored printer that is no longer installed falls back to "Standard".
            if (cbxDrucker.Items.Contains(lPropPDFDrucker.Drucker))
            {
                cbxDrucker.SelectedItem = lPropPDFDrucker.Drucker;
            }
            else
            {
                cbxDrucker.SelectedItem = "Standard";
            }

            // Called directly because assigning a value equal to the current one raises no change
            // event, which would leave the enable states stale.
            cbDruckbereichAlle_CheckedChanged(null, null);
            cbxSkalierung_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Speichert die angezeigten Einstellungen für eine spezielle Datei.
        /// </summary>
        private void EinstellungenSpeichern()
        {
            if (mSelektierterIndex < 0 || lbxDruckProfile.Items.Count - 1 < mSelektierterIndex)
            {
                return;
            }

            string lProfil = lbxDruckProfile.Items[mSelektierterIndex].ToString();
            // A separate object for the profile at mSelektierterIndex, not the one now selected in
            // the list.
            NcPropPDFDrucker lPropPDFDrucker = new NcPropPDFDrucker(mVorgang, mEinstellung, lProfil);
            
            lPropPDFDrucker.AusrichtungenDruckbereich = (NeAusrichtungenDruckbereich)cbxDruckbereichAusrichtung.GetSelectedEnumEintrag();
            lPropPDFDrucker.Papiergroesse = (NePapiergroessen)cbxPapierGroesse.GetSelectedEnumEintrag();
            lPropPDFDrucker.AusrichtungenFormat = (NeAusrichtungenFormat)cbxAusrichtung.GetSelectedEnumEintrag();
            lPropPDFDrucker.Qualitaet = (NeQualitaeten)cbxQualitaet.GetSelectedEnumEintrag();
            lPropPDFDrucker.Duplexdruck = (NeDuplex)cbxDuplexDruck.GetSelectedEnumEintrag();
            lPropPDFDrucker.Skalierung = (NeSkalierung)cbxSkalierung.GetSelectedEnumEintrag();

            // Inverse of the "all pages" box, matching the mapping used in EinstellungenLaden.
            lPropPDFDrucker.DruckbereichManuellFestlegen = !cbDruckbereichAlle.Checked;            
            lPropPDFDrucker.ManuellerDruckbereich = txtDruckBereichSeiten.Text;
            
            lPropPDFDrucker.AnzahlKopien = Convert.ToInt32(nudKopien.Value);
            lPropPDFDrucker.RandLinks = Convert.ToInt32(nudRandLinks.Value);
            lPropPDFDrucker.RandOben = Convert.ToInt32(nudRandOben.Value);
            lPropPDFDrucker.FaktorSkalierung = Convert.ToInt32(nudSkalierungProzent.Value);

            // With no selection, the stored printer, source or resolution is left unchanged.
            if (cbxDrucker.SelectedItem != null)
                lPropPDFDrucker.Drucker = cbxDrucker.SelectedItem.ToString();
            
            if (cbxPapierQuelle.SelectedItem != null)
                lPropPDFDrucker.PapierQuelle = cbxPapierQuelle.SelectedItem.ToString();

            if (cbxAufloesung.SelectedItem != null)
                lPropPDFDrucker.Aufloesung = cbxAufloesung.SelectedItem.ToString();

            lPropPDFDrucker.AusrichtungenDruckbereich = (NeAusrichtungenDruckbereich)cbxDruckbereichAusrichtung.GetSelectedEnumEintrag();
        }

        #endregion Methoden
    }
}
