#region Using-Direktiven
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Filter.Vorgaenge;
#endregion

namespace GalmeVio.Framework.Filter.TransferHistorie
{
    /// <summary>
    /// <para>Historie eines Transfers View für Datenübertragungen</para>
    /// </summary>
    public partial class NcTransferHistorieView : NcForm
    {
        #region VARIABLEN
        #region privat
        /// <summary>
        /// Hält die Referenz zur Daten-Klasse des MVC-Entwurfsmusters.
        /// </summary>
        private NcTransferHistorieModel mModel;
        #endregion
        #endregion

        #region DELEGATES

        /// <summary>
        /// Löst die Anforderung aus, die Historieneinträge im Model neu einzulesen.
        /// </summary>
        internal delegate void NdHistorieAbfragen(Dictionary<string, string> pFilterwerte);

        /// <summary>
        /// Löst die Anforderung aus, die angegeben Einträge aus der Datenbank zu löschen.
        /// </summary>
        internal delegate void NdHistoryEintraegeLoeschen(List<NcToTransferHistorieEintrag> pEintrage);

        /// <summary>
        /// Löst die Anforderung aus, die Einträge, die älter als die angegebene Anzahl Tage sind, aus der Datenbank zu löschen.
        /// </summary>
        internal delegate void NdHistoryEintraegeNachTagenLoeschen(int pTage, NiVorgang pVorgang);

        #endregion

        #region EREIGNISSE
        /// <summary>
        /// Löst die Anforderung aus, die Historieneinträge im Model neu einzulesen.
        /// </summary>
        internal event NdHistorieAbfragen HistorieAbfragenEvent;

        /// <summary>
        /// Löst die Anforderung aus, die angegeben Einträge aus der Datenbank zu löschen.
        /// </summary>
        internal event NdHistoryEintraegeLoeschen HistoryEintraegeLoeschenEvent;

        /// <summary>
        /// Löst die Anforderung aus, die Einträge, die älter als die angegebene Anzahl Tage sind, aus der Datenbank zu löschen.
        /// </summary>
        internal event NdHistoryEintraegeNachTagenLoeschen HistoryEintraegeNachTagenLoeschenEvent;
        #endregion

        #region EVENTHANDLER
        /// <summary>
        /// Löst die Anforderung aus, die Einträge im angegebenen Bereich des Dialogfeldes zu löschen.
        /// </summary>
        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            // Only the checked radio button decides the mode; the delete button has no other
            // guard, so each branch checks for its own subscriber.
            if (rbtnSelektierteEintraege.Checked)
            {
                // The grid is set up for row selection (DatensatzAuswahl), so this returns the
                // entries marked there; an empty or null result deletes nothing and skips the
                // refresh.
                List<NcToTransferHistorieEintrag> Eintraege = dgvHistorieEintraege.GetTOsFromDataSource<NcToTransferHistorieEintrag>();
                if (Eintraege != null && Eintraege.Count > 0 && HistoryEintraegeLoeschenEvent != null)
                {
                    HistoryEintraegeLoeschenEvent(Eintraege);
                    // Re-query with the current filter so that deleted rows disappear; the grid is
                    // not updated in place.
                    btnAbfragen_Click(null, null);
                }
            }
            else if (rbtnAnzahlTageLoeschen.Checked && HistoryEintraegeNachTagenLoeschenEvent != null)
            {
                // The "Alle" entry is a plain string, not an NiVorgang, so it falls through to the
                // null branch below.
                Object selVorgang = cbxVorgaenge.SelectedItem;
                //// Hier kein -Key="Alle"- Eintrag für das Löschen einbauen, damit man nicht aus Versehenlöscht!!!
                if (selVorgang is NiVorgang)
                {
                    // nudAnzahlTage is limited to 1..5000 by the designer, so the conversion to
                    // int cannot overflow and the day count is never zero.
                    HistoryEintraegeNachTagenLoeschenEvent(Convert.ToInt32(nudAnzahlTage.Value), selVorgang as NiVorgang);
                }
                else
                {
                    // A null Vorgang means the age-based delete is not limited to one process.
                    HistoryEintraegeNachTagenLoeschenEvent(Convert.ToInt32(nudAnzahlTage.Value), null);
                }
                // Refresh runs whether or not any rows matched, so the grid always shows the state
                // after the delete.
                btnAbfragen_Click(null, null);
            }
        }

        /// <summary>
        /// Löst die Anforderung aus, die Daten im Model neu einzulesen.
        /// </summary>
        private void btnAbfragen_Click(object sender, EventArgs e)
        {
            // Clearing the source first leaves the grid empty until the model answers through its
            // change event.
            dgvHistorieEintraege.DataSource = null;
            Dictionary<string, string> dicFilter = new Dictionary<string, string>();
            try
            {
                Object selVorgang = cbxVorgaenge.SelectedItem;
                // "Alle" or no selection adds no VorgangsID key, so the query is not filtered by
                // process.
                if (selVorgang is NiVorgang)
                {
                    dicFilter.Add("VorgangsID", (selVorgang as NiVorgang).VorgangsID.ToString());
                }
            }
            catch { }
            try
            {
                String id = txtID.Text;
                // Empty text means no ID filter; the text is passed as typed, without trimming or
                // validation.
                if (!String.IsNullOrEmpty(id))
                {
                    dicFilter.Add("ID", id);
                }
            }
            catch { }
            // With no subscriber the query is silently skipped and the grid stays empty.
            if (HistorieAbfragenEvent != null)
            {
                HistorieAbfragenEvent(dicFilter);
            }
        }
        #endregion

        #region KONSTRUKTOREN
        /// <summary>
        /// für WinForms-Designer
        /// </summary>
        public NcTransferHistorieView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// <para>TransferHistorieView</para>
        /// </summary>
        /// <param name="pModel">
        /// Referenz auf Daten (Model)
        /// </param>
        public NcTransferHistorieView(NcTransferHistorieModel pModel) : this()
        {
            mModel = pModel;
            // Both handlers stay attached for the lifetime of the model, because closing the modal
            // form only hides it and it is never disposed here.
            mModel.TransferHistorieEintraegeGeandertEvent += new NcTransferHistorieModel.NdTransferHistorieEintraegeGeandert(ModelTransferHistorieEintraegeGeandertEventHandler);
            mModel.VorgaengeAbrufenEvent += new NcTransferHistorieModel.NdVorgaengeGeandert(ModelFilterGrundlagenEventHandler);
            dgvHistorieEintraege.DatensatzAuswahl = true;

            // Fills the process list once up front, since the model event only fires on later
            // changes.
            ModelFilterGrundlagenEventHandler();
            // Syncs the enabled state of the day counter with the radio buttons' initial state
            // from the designer.
            rbtnLoeschen_CheckedChanged(null, null);
        }
        #endregion

        /// <summary>
        /// <para>Übernimmt die Historieneinträge aus dem Model</para>
        /// </summary>
        private void ModelTransferHistorieEintraegeGeandertEventHandler()
        {
            dgvHistorieEintraege.SetTOsAsDataSource(mModel.TransferHistorieEintraege.ToArray());
            // Deselect after reload so that a later "delete selected" cannot act on rows that were
            // marked by default.
            dgvHistorieEintraege.AlleReihenDeSelektieren();
        }

        /// <summary>
        /// Rebuilds the process list with "Alle" at index 0 and keeps the previous selection if it
        /// still exists; otherwise it falls back to "Alle".
        /// </summary>
        private void ModelFilterGrundlagenEventHandler()
        {
            Object selVor = cbxVorgaenge.SelectedItem;
            cbxVorgaenge.Items.Clear();
            cbxVorgaenge.Items.Add("Alle");
            cbxVorgaenge.Items.AddRange(mModel.Vorgaenge.ToArray());
            if (selVor != null && cbxVorgaenge.Items.Contains(selVor))
            {
                cbxVorgaenge.SelectedIndex = cbxVorgaenge.Items.IndexOf(selVor);
            }
            else
            {
                cbxVorgaenge.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// <para>Ruft Transfers im Model ab, bzw. neu ein.</para>
        /// </summary>
        private void TransferHistorieViewShownEventHandler(object sender, EventArgs e)
        {
            btnAbfragen_Click(null, null);
        }

        private void rbtnLoeschen_CheckedChanged(object sender, EventArgs e)
        {
            nudAnzahlTage.Enabled = rbtnAnzahlTageLoeschen.Checked;
        }
    }
}
