/*
 * Lets the user pick a template from a combo box and edit that template's settings. The combo is
 * filled from PropVorlagen. Picking an entry first saves any pending changes of the previous
 * template, then loads the new one. A checkbox switches to the standard template: it disables the
 * template's own settings panel, and it is hidden and unchecked while the standard template itself
 * is selected. PropVorlagen must be assigned before EinstellungenLaden runs, because loading reads
 * it without a null check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Filter.Export;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Filter.Vorlagen
{
    /// <summary>
    /// Basis IE fuer Vorlagen
    /// </summary>
    public partial class NcVorlagenIE : NcFilterItemEinstellung
    {
        #region Membervariablen

        /// <summary>
        /// Template currently shown in cbxVorlagen. It stays null until the first selection, and
        /// while it is null a selection change has nothing to save.
        /// </summary>
        private NcVorlage mSelektierteVorlage;
        private NiPropVorlagen mPropVorlagen;
        /// <summary>
        /// Starts true, so the checkbox is visible until a caller or the selection handler hides
        /// it.
        /// </summary>
        private Boolean mStandardVorlageVerwendenAnzeigen = true;
        private Boolean mStandardVorlageVerwenden;

        #endregion Membervariablen

        #region Properties

        /// <summary>
        /// die gerade im Steuerelement selektierte Vorlage
        /// </summary>
        protected NcVorlage SelektierteVorlage
        {
            get
            {
                return mSelektierteVorlage;
            }
        }

        protected NiPropVorlagen PropVorlagen
        {
            get
            {
                return mPropVorlagen;
            }
            set
            {
                mPropVorlagen = value;
            }
        }

        /// <summary>
        /// Anzeigen der Standardvorlage verwenden
        /// </summary>
        protected Boolean StandardVorlageVerwendenAnzeigen
        {
            get
            {
                return mStandardVorlageVerwendenAnzeigen;
            }
            set
            {
                mStandardVorlageVerwendenAnzeigen = value;
                cbStandardVorlageVerwenden.Visible = value;
            }
        }

        /// <summary>
        /// Wenn gesetzt, dann wird die Standardvorlage der Eigenschaftensklasse per Reflection zuegewiesen 
        /// </summary>
        protected Boolean StandardVorlageVerwenden
        {
            get
            {
                return mStandardVorlageVerwenden;
            }

            set
            {
                // The field keeps the requested value. The checkbox is forced off when the
                // standard template is selected, because the standard template cannot point to
                // itself. A change of Checked runs cbStandardVorlageVerwenden_CheckedChanged,
                // which overwrites the field with the checkbox state.
                mStandardVorlageVerwenden = value;

                if (mSelektierteVorlage != null)
                {
                    if (mSelektierteVorlage.VorlagenBezeichnung == NcVorlage.StandardVorlagenName)
                    {
                        cbStandardVorlageVerwenden.Checked = false;
                        return;
                    }
                }

                cbStandardVorlageVerwenden.Checked = value;
            }
        }

        #endregion Properties

        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcVorlagenIE()
        {
            InitializeComponent();
        }
      
        #endregion Konstruktoren

        #region ereignisbehandler

        private void cbxVorlagen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Order matters: the changes are saved while mSelektierteVorlage still points to the
            // outgoing template. The finally block then switches to the new item even if saving
            // throws; in that case the rest of this handler does not run.
            try
            {
                if (mSelektierteVorlage != null)
                {
                    if (ControlWurdeGeandert)
                    {
                        EinstellungenSpeichern();
                    }
                }
            }
            finally
            {
                mSelektierteVorlage = cbxVorlagen.Items[cbxVorlagen.SelectedIndex] as NcVorlage;
            }

            // For the standard template the checkbox is unchecked before it is hidden. Through
            // CheckedChanged this re-enables the settings panel, so it can be edited.
            if (mSelektierteVorlage != null && mSelektierteVorlage.VorlagenBezeichnung == NcVorlage.StandardVorlagenName)
            {
                cbStandardVorlageVerwenden.Checked = false;
                StandardVorlageVerwendenAnzeigen = false;
            }
            else
                StandardVorlageVerwendenAnzeigen = true;
            EinstellungenLaden();
        }

        private void cbStandardVorlageVerwenden_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the panel, the field and the change notification in step with the checkbox.
            // The notification goes through the same handler as text edits.
            pnlVorlagenEinstellungen.Enabled = !cbStandardVorlageVerwenden.Checked;
            mStandardVorlageVerwenden = cbStandardVorlageVerwenden.Checked;
            TextChangedEventHandlerMethode(this, null);
        }

        #endregion ereignisbehandler

        #region Methoden

        /// <summary>
        /// laedt die Vorlagen
        /// </summary>
        public override void EinstellungenLaden()
        {
            mPropVorlagen.PropertyCacheLeeren();

            // Rebuilds the list only when nothing is selected yet or the number of templates
            // differs from the number of combo items. Otherwise the current selection is kept.
            if (mSelektierteVorlage == null  || cbxVorlagen.Items.Count != mPropVorlagen.Vorlagen.Count)
            {
                VorlagenInitialisieren();
                return;
            }
        }

        private void VorlagenInitialisieren()
        {
            mPropVorlagen.PropertyCacheLeeren();

            cbxVorlagen.Items.Clear();

            // Each dictionary key is converted to Int64 as the template id, so a key that is not
            // numeric text makes Convert throw.
            foreach (KeyValuePair<string, string> lvVorlage in mPropVorlagen.Vorlagen)
            {
                cbxVorlagen.Items.Add(new NcVorlage(Convert.ToInt64(lvVorlage.Key), lvVorlage.Value));
            }

            // Selecting index 0 raises SelectedIndexChanged, which sets mSelektierteVorlage and
            // calls EinstellungenLaden again. Because the count now matches, that second call does
            // not rebuild the list. With no templates nothing is selected.
            if (cbxVorlagen.Items.Count > 0)
            {
                cbxVorlagen.SelectedIndex = 0;
            }
        }
        #endregion Methoden
    }
}
