using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

using GalmeVio.Framework.General;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.Filter.Automatisierung
{	
	public partial class NcAutomatisierungsView : GalmeVio.Framework.GUI.Steuerelemente.NcUserControl
	{
		private NcAutomatisierungsModel mModel;
		/// <summary>
		/// Set only while the grid's data source is being replaced, so refill requests raised
		/// during that replacement are ignored.
		/// </summary>
		private bool mTosNeuBefuellen;

		#region Events
		// Handler für die dynamisch bindenden Schaltflächen.
		internal delegate void NdZeitplanAktion(NcZeitplan pZeitplan);
		internal delegate void NdAktivStatusGeandert(NcToAutomatischerVorgang pTo);
		private delegate void NdDataGridBefuellen();

		/// <param name="pZeitplan">Der Zeitplan der innerhalb dieses UserControl's hinzugefügt wurde</param>
		internal event NdZeitplanAktion ZeitplanHinzufuegenEvent;

		/// <param name="pZeitplan">Der Zeitplan der innerhalb dieses UserControls bearbeitet wurde</param>
		internal event NdZeitplanAktion ZeitplanBearbeitenEvent;

		/// <param name="pZeitplan">Der Zeitplan der innerhalb dieses UserControls von der User-Oberläche entfernt wurde. Die DB wird hier noch nicht angefasst!</param>
		internal event NdZeitplanAktion ZeitplanLoeschenEvent;

		/// <param name="pTo">Diese Eventfunktion wird aufgerufen wenn der Automatische-Vorgang im Filter aktiviert oder deaktiviert wird</param>
		internal event NdAktivStatusGeandert AktivStatusGeandertEvent;
		#endregion


		public NcAutomatisierungsView(NcAutomatisierungsModel pModel)
		{
			this.InitializeComponent();

			mModel = pModel;
			mModel.AutomatischeVorgaengeGeandertEvent += Model_AutomatischeVorgaengeGeandertEvent;

			dgvAutomatisierung.DatensatzAuswahl = false;
			dgvAutomatisierung.SelectionChanged += dgvAutomatisierung_SelectionChanged;
			dgvAutomatisierung.CellValueChanged += new DataGridViewCellEventHandler(dgvAutomatisierung_CellValueChanged);
		}

		/// <summary>
		/// Löst beim ändern der automatischen Vorgänge ein neues anzeigen in der DataGridView aus.
		/// </summary>
		private void Model_AutomatischeVorgaengeGeandertEvent()
		{
			// The model event can arrive on another thread, and Windows Forms controls may only be
			// touched from the thread that created them, so the refill is marshalled there.
			if (this.InvokeRequired == true)
				Invoke((NdDataGridBefuellen)DataGridBefuellen);
			else
				DataGridBefuellen();
		}

		/// <summary>
		/// Zeigt alle im TO-Model aufgelisteten AutomatischeVorgaenge an!
		/// </summary>
		private void DataGridBefuellen()
		{
			// Stops a nested refill from starting while the grid is still being rebound.
			if (mTosNeuBefuellen) return;

			// Both selections are captured before rebinding, because the refill can change them.
			var tmpSelektierterVorgang = dgvAutomatisierung.GetSelektiertesTO<NcToAutomatischerVorgang>();
			var tmpSelektierterZeitplan = (NcZeitplan)lbxZeitplaene.SelectedItem;

			dgvAutomatisierung.DataSource = null;
			mTosNeuBefuellen = true;
			dgvAutomatisierung.SetTOsAsDataSource(mModel.AutomatischeVorgaenge.ToArray());
			mTosNeuBefuellen = false;

			if (tmpSelektierterVorgang != null)
			{
				// The process is reselected only if the model still contains it; otherwise the
				// grid keeps whatever selection the rebinding left.
				if(mModel.AutomatischeVorgaenge.Contains(tmpSelektierterVorgang))
					dgvAutomatisierung.SetSelektiertesTO(tmpSelektierterVorgang);
			}

			if (tmpSelektierterZeitplan != null)
			{
				if (lbxZeitplaene.Items.Count > 0)
				{
					// Schedules are matched by ID rather than by reference, since the list box may
					// hold other instances than before the refill.
					NcZeitplan tmpZeitplanToSelect = lbxZeitplaene.Items.OfType<NcZeitplan>().Where(z => z.ID == tmpSelektierterZeitplan.ID).FirstOrDefault();
					if (tmpZeitplanToSelect != null)
						lbxZeitplaene.SelectedItem = tmpZeitplanToSelect;
				}
			}
		}

		/// <summary>
		/// Leert die Zeitplan-ListBox und trägt die neu selektierten Zeitpläne ein
		/// </summary>
		private void dgvAutomatisierung_SelectionChanged(object sender, EventArgs e)
		{
			// Cleared first so the list stays empty when no process is selected.
			lbxZeitplaene.Items.Clear();
			var tmpAutomatischerVorgang = dgvAutomatisierung.GetSelektiertesTO<NcToAutomatischerVorgang>();

			if (tmpAutomatischerVorgang == null) return;
			lbxZeitplaene.Items.AddRange(tmpAutomatischerVorgang.Zeitplaene.ToArray());

			// The first schedule is preselected so edit and delete have a target straight away.
			if (lbxZeitplaene.Items.Count > 0)
				lbxZeitplaene.SelectedItem = lbxZeitplaene.Items[0];
		}
		
		/// <summary>
		/// Wenn die Checkboxvariable im DataGridView verändert wurde, hier im Filter umsetzen.
		/// </summary>
		private void dgvAutomatisierung_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			var tmpAutomatischerVorgang = dgvAutomatisierung.GetSelektiertesTO<NcToAutomatischerVorgang>();
			if (tmpAutomatischerVorgang == null) return;
			// Without a subscriber the checkbox change is not copied to the process at all.
			if (AktivStatusGeandertEvent == null) return;
			
			if (dgvAutomatisierung.SelectedRows.Count <= 0) return;
			
			// The value comes from the selected row; MultiSelect is off in the designer, so there
			// is at most one.
			if((bool)dgvAutomatisierung.SelectedRows[0].Cells["Aktiviert"].Value) 
				tmpAutomatischerVorgang.Aktiviert = true;
			else
				tmpAutomatischerVorgang.Aktiviert = false;

			// The grid is still committing the cell here. Refilling it now would commit the cell
			// again, so the change is passed on once the grid has finished.
			BeginInvoke(AktivStatusGeandertEvent, tmpAutomatischerVorgang);
		}
		
		/// <summary>
		/// Zeitplan zum selektierten automatischen Vorgang hinzufügen.
		/// </summary>
		private void btnHinzufuegen_Click(object sender, EventArgs e)
		{
			var tmpAutomatischerVorgang = dgvAutomatisierung.GetSelektiertesTO<NcToAutomatischerVorgang>();
			
			if (ZeitplanHinzufuegenEvent == null || tmpAutomatischerVorgang == null)
				return;

			// The new schedule is tied to the selected process before the dialog opens; if the
			// dialog is cancelled, no event is raised.
			NcZeitplan tmpZeitplan = new NcZeitplan(tmpAutomatischerVorgang);
			NcZeitplanView tmpZeitplanView = new NcZeitplanView(tmpZeitplan);

			if (tmpZeitplanView.ShowDialog(NcEnvironment.GUIForm) != DialogResult.OK)
				return;
			
			ZeitplanHinzufuegenEvent.Invoke(tmpZeitplanView.Zeitplan);
		}

		/// <summary>
		/// Zeitplan vom selektierten automatischen Vorgang bearbeiten.
		/// </summary>
		private void btnBearbeiten_Click(object sender, EventArgs e)
		{
			if (lbxZeitplaene.SelectedItem == null || ZeitplanBearbeitenEvent == null)
				return;

			NcZeitplanView tmpZeitplanView = new NcZeitplanView(lbxZeitplaene.SelectedItem as NcZeitplan);

			if (tmpZeitplanView.ShowDialog() != DialogResult.OK) return;
			
			ZeitplanBearbeitenEvent.Invoke(tmpZeitplanView.Zeitplan);
		}

		/// <summary>
		/// Zeitplan vom selektierten automatischen Vorgang löschen.
		/// </summary>
		private void btnLoeschen_Click(object sender, EventArgs e)
		{
			if (lbxZeitplaene.SelectedItem == null || ZeitplanLoeschenEvent == null)
				return;

			// Only the event is raised; the list box itself is not changed here.
			ZeitplanLoeschenEvent.Invoke(lbxZeitplaene.SelectedItem as NcZeitplan);
		}
	}
}
