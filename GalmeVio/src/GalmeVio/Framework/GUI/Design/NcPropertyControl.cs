using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalmeVio.Common.Framework.GUI;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.GUI.Design
{
	public class NcPropertyControl : NcUserControl, NiPropertyControl, NiDesignControl
	{
// ReSharper disable once InconsistentNaming
		private Dictionary<string, NcProperty> mProperties = new Dictionary<string, NcProperty>();
		/// <summary>
		/// -1 means nothing shown yet; used to recognise the selection event raised when the index
		/// is reset after a refused change.
		/// </summary>
		private int mZuletztSelektierterIndex = -1;

		private System.ComponentModel.IContainer components = null;
		private SplitContainer splitContainer;
		private Panel pnlListBoxPanel;
		public ListBox lbxPropertyList;
		public Panel pnlPropertyPanel;

		private delegate void NdControlsLeeren();

		public Control VisibleControl
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// Zugriff auf Properties
		/// </summary>
		/// <param name="pName">Name der Property</param>
		/// <returns>Referenz auf Interface NcProperty bei Erfolg, andernfalls null</returns>
		public NiProperty this[string pName]
		{
			get
			{
				// Unknown names yield null instead of throwing.
				if (!mProperties.ContainsKey(pName))
				{
					return null;
				}
				return mProperties[pName];
			}
		}

		/// <summary>
		/// Anzahl der Properties
		/// </summary>
		public Int32 Count
		{
			get
			{
				return mProperties.Count;
			}
		}

		/// <summary>
		/// Event tritt ein wenn sich Kontrollen ändern
		/// </summary>
		public event NdControlsGeandert ControlsGeandertEvent;

		public NcPropertyControl()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
			
			// DockStyle auf fill setzen
			Dock = DockStyle.Fill;

			// Event-Handler registrieren
			lbxPropertyList.SelectedValueChanged += lbxPropertyListSelectedValueChangedEventHandler;
		}

		/// <summary>
		/// Neue Property hinzufügen
		/// </summary>
		/// <param name="pName">Identifikationsname der Property</param>
		/// <param name="pText">Anzeigetext der Property</param>
		/// <returns>Referenz auf neu angelegte Property bei Erfolg, andernfalls null</returns>
		public NiProperty AddProperty(string pName, string pText)
		{
			// Wenn Liste bereits einen Eintrag mit dieser Id enthält: Raus hier
			if (mProperties.ContainsKey(pName))
			{
				// Duplicate names are rejected with null, and the existing property is left
				// unchanged.
				return null;
			}

			// Neues Property Objekt erstellen
			NcProperty tmpProperty = new NcProperty(pName, pText);

			// Property in Dictionary aufnehmen
			mProperties.Add(pName, tmpProperty);

			// Anzeigetext in Liste aufnehmen
			lbxPropertyList.Items.Add(tmpProperty);

			// Event-Handler zum Update der Kontrolle anmelden
			tmpProperty.ControlsGeandertEvent += PropertyControlsGeandertEventHandler;

			// Event Kontrollen hinzugefügt triggern
			if (ControlsGeandertEvent != null)
			{
				ControlsGeandertEvent();				
			}

			// Wenn nur eine Property vohanden: Sichtbarkeit dieser sicherstellen
			if (lbxPropertyList.Items.Count == 1)
			{
                lbxPropertyList.SelectedIndex = 0;
			}

			// Referenz der neuen Property zurückgeben
			return tmpProperty;
		}

		/// <summary>
		/// Property mittels Namen löschen
		/// </summary>
		/// <param name="pName">Name der Property</param>
		public void RemoveProperty(string pName)
		{
			// Wenn Liste keinen entsprechenden Eintrag vorweist: Raus hier
			if (!mProperties.ContainsKey(pName))
			{
				return;
			}
			
			// Anzeigetext aus Liste entfernen
			lbxPropertyList.Items.Remove(mProperties[pName]);

			// Property aus Dictionary entfernen
			mProperties.Remove(pName);

			// Event Kontrolle gelöscht triggern
			if (ControlsGeandertEvent != null)
			{
				ControlsGeandertEvent();
			}
		}

		/// <summary>
		/// Prüft ob die Liste einen Eintrag mit übergebene Namen enthält
		/// </summary>
		/// <param name="pName">Identifikationsname der Property</param>
		/// <returns>True bei Treffer, andernfalls false</returns>
		public Boolean ContainsProperty(string pName)
		{
			return mProperties.ContainsKey(pName);
		}

		/// <summary>
		/// Control wird im Layout angezeigt
		/// </summary>
		public void OnControlAngezeigt()
		{
			// Only the first child of the detail panel counts as the shown control.
			if (pnlPropertyPanel.Controls.Count < 1)
			{
				return;
			}

			Control tmpVisibleControl = pnlPropertyPanel.Controls[0];

			if (tmpVisibleControl != null &&
				tmpVisibleControl is NiBenachrichtigungsControl)
			{
				(tmpVisibleControl as NiBenachrichtigungsControl).OnControlAngezeigt();
			}

			if (tmpVisibleControl != null &&
				tmpVisibleControl is NiDesignControl)
			{
				(tmpVisibleControl as NiDesignControl).OnControlAngezeigt();
			}
		}

		/// <summary>
		/// Kontrolle wird verlassen, frägt untergelegte Kontrolle, ob die Kontrolle verlassen werden darf
		/// </summary>
		/// <returns>Ob Kontrolle verlassen werden darf</returns>
		public bool BeforeControlVerlassen()
		{
			if (pnlPropertyPanel.Controls.Count < 1)
			{
				return true;
			}

			Control tmpVisibleControl = pnlPropertyPanel.Controls[0];

			if (tmpVisibleControl != null)
			{
				// Unlike NcProperty, NiDesignControl is asked before NiBenachrichtigungsControl
				// here.
				if (tmpVisibleControl is NiDesignControl)
				{
					return (tmpVisibleControl as NiDesignControl).BeforeControlVerlassen();
				}
				if (tmpVisibleControl is NiBenachrichtigungsControl)
				{
					return (tmpVisibleControl as NiBenachrichtigungsControl).BeforeControlVerlassen();
				}
				return true;
			}

			return true;
		}

		public void ClearAllControls()
		{
			try
			{
				// Unsubscribing before clearing keeps the cleared properties from raising a
				// refresh into this control.
				foreach (NiProperty tmpProperties in mProperties.Values)
				{
					(tmpProperties as NiDesignControl).ControlsGeandertEvent -= PropertyControlsGeandertEventHandler;
					(tmpProperties as NiDesignControl).ClearAllControls();
				}

				// The list box may only be changed on the UI thread, so clearing is marshalled
				// when called from another thread.
				if (InvokeRequired)
				{
					Invoke(new NdControlsLeeren(ControlsLeeren));
				}
				else
				{
					ControlsLeeren();
				}
			}
			catch
			{

			}
		}

		/// <summary>
		/// Listbox und Dictionary leeren, muss extra aufgerufen werden wegen Threadübergang
		/// </summary>
		private void ControlsLeeren()
		{
			mProperties.Clear();
			lbxPropertyList.Items.Clear();
		}

		/// <summary>
		/// Event handlers deregistrieren, damit die Objekte disposed werden können
		/// </summary>
		private void EventsDeregistrieren()
		{
			lbxPropertyList.SelectedValueChanged -= lbxPropertyListSelectedValueChangedEventHandler;
			ClearAllControls();
		}

		#region Events

		// ReSharper disable once InconsistentNaming
		private void lbxPropertyListSelectedValueChangedEventHandler(object sender, EventArgs e)
		{
			// ValueChangedEvent beim setzen des Indexes auf den alten Index unterdrücken
			if (lbxPropertyList.SelectedIndex == mZuletztSelektierterIndex)
			{
				return;
			}

			// Kontrolle befragen, ob Kontrolle verlassen werden darf
			if (!BeforeControlVerlassen())
			{
				// The selection returns to the previous entry when the shown control refuses to be
				// left.
				lbxPropertyList.SelectedIndex = mZuletztSelektierterIndex;
				return;
			}

			pnlPropertyPanel.Controls.Clear();
			// SelectedItem is null when the selection is cleared; the panel then stays empty.
			if (lbxPropertyList.SelectedItem is NiDesignControl)
			{
				pnlPropertyPanel.Controls.Add((lbxPropertyList.SelectedItem as NiDesignControl).VisibleControl);
			}

			// Zuletzt selektierter Index für ValueChangedEvent unterdrückung updaten
			mZuletztSelektierterIndex = lbxPropertyList.SelectedIndex;

			// Anzeigemeldung versenden
			OnControlAngezeigt();
		}

		private void PropertyControlsGeandertEventHandler()
		{
			pnlPropertyPanel.Controls.Clear();
			// Runs when the selected property's control changes and rebuilds the detail panel
			// without asking to leave; with no item selected the panel stays empty.
			if (lbxPropertyList.SelectedItem is NiDesignControl)
			{
				pnlPropertyPanel.Controls.Add((lbxPropertyList.SelectedItem as NiDesignControl).VisibleControl);
			}
		}

		#endregion

		#region Destructor, Dispose

		// Override dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			// Runs on both disposing and finalizing paths, so it touches the list box even from a
			// finalizer.
			EventsDeregistrieren();

			base.Dispose(disposing);
		}
        #endregion

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GalmeVio.Framework.GUI.Design.NcPropertyControl));
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.pnlListBoxPanel = new System.Windows.Forms.Panel();
            this.lbxPropertyList = new System.Windows.Forms.ListBox();
            this.pnlPropertyPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.pnlListBoxPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer.Panel1.Controls.Add(this.pnlListBoxPanel);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.pnlPropertyPanel);
            // 
            // pnlListBoxPanel
            // 
            this.pnlListBoxPanel.BackColor = System.Drawing.Color.White;
            this.pnlListBoxPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlListBoxPanel.Controls.Add(this.lbxPropertyList);
            resources.ApplyResources(this.pnlListBoxPanel, "pnlListBoxPanel");
            this.pnlListBoxPanel.Name = "pnlListBoxPanel";
            // 
            // lbxPropertyList
            // 
            this.lbxPropertyList.BackColor = System.Drawing.Color.White;
            this.lbxPropertyList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lbxPropertyList, "lbxPropertyList");
            this.lbxPropertyList.FormattingEnabled = true;
            this.lbxPropertyList.Name = "lbxPropertyList";
            // 
            // pnlPropertyPanel
            // 
            this.pnlPropertyPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pnlPropertyPanel, "pnlPropertyPanel");
            this.pnlPropertyPanel.Name = "pnlPropertyPanel";
            // 
            // NcPropertyControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Name = "NcPropertyControl";
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.pnlListBoxPanel.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion
    }
}
