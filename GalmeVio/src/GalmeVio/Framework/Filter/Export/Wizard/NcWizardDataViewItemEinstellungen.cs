using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.Framework.GUI;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.GUI.Wizard;
using GalmeVio.Filter.Export;
using GalmeVio.Filter;

namespace GalmeVio.Framework.Filter.Export.Wizard
{
  /// <summary>
	/// Ein Wizard Dialog besteht aus mehreren Items. Diese Items sind hier als
	/// DataView Objekt realisiert. Ein DataView z.B. kann eine Meldung anzeigen,
	/// oder auch ein UserControl enthalten in dem man wie auf einem Register Dialog
	/// Einstellungen vornehmen kann.
	/// </summary>
  internal class NcWizardDataViewItemEinstellungen : NcUserControl, NiWizardDataView, NiBenachrichtigungsControl
	{
    /// <summary>
    /// The wrapped settings control; it is also Controls[0], which the help and event members read
    /// instead of this field.
    /// </summary>
    private UserControl mUserControl;

    private System.ComponentModel.IContainer components;

    private string mWizardZustandName = string.Empty;
    public string WizardZustandName
    {
      get { return mWizardZustandName; }
    }

		#region NiFilterItemEinstellung Member
		public string Beschreibung
		{
			get
			{
				// Returns empty when the control does not implement NiFilterItemEinstellung or its
				// description is null or empty.
				if ((mUserControl is NiFilterItemEinstellung) &&
						(!string.IsNullOrEmpty((mUserControl as NiFilterItemEinstellung).Beschreibung)))
				{
					return (mUserControl as NiFilterItemEinstellung).Beschreibung;
				}
				return string.Empty;
			}
		}

		public string Bezeichnung
		{
			get
			{
				if ((mUserControl is NiFilterItemEinstellung) &&
						(!string.IsNullOrEmpty((mUserControl as NiFilterItemEinstellung).Name)))
				{
					return (mUserControl as NiFilterItemEinstellung).Name;
				}
				return string.Empty;
			}
		}

		/// <summary>
		/// A control without NiFilterItemEinstellung counts as an incompletely filled page, never
		/// as null.
		/// </summary>
		public NeEinstellungenStatus? Status
		{
			get
			{
				if (mUserControl is NiFilterItemEinstellung)
				{
					return (mUserControl as NiFilterItemEinstellung).Status;
				}
				return NeEinstellungenStatus.Unvollstaendig;
			}
		}
			#endregion

		#region NiHelpControl Member
		/// <summary>
		/// Help IDs come from the hosted control when it offers them; the setter still writes only
		/// to the base.
		/// </summary>
		public override string[] EmbeddedHelpIDs
		{
			get
			{
				if (this.Controls.Count > 0 && this.Controls[0] is NiHelpControl)
				{
					return (this.Controls[0] as NiHelpControl).EmbeddedHelpIDs;
				}
				return base.EmbeddedHelpIDs;
			}
			set
			{
				base.EmbeddedHelpIDs = value;
			}
		}

		public override string HelpID
		{
			get
			{
				if (this.Controls.Count > 0 && this.Controls[0] is NiHelpControl)
				{
					return (this.Controls[0] as NiHelpControl).HelpID;
				}
				return base.HelpID;
			}
			set
			{
				base.HelpID = value;
			}
		}
					#endregion

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="pUCEinstelung">die darzustellenden Einstellungen</param>
    /// <param name="pWizardZustandName">
    /// DIeser Name ist einmalig !!!!
    /// Zustandsname für den Wizard, der bestimmt wann welches View angezeigt werden soll
    /// Die Zustandsnamen aller Views müssen im Wizard Controller eindeutig bleiben
    /// </param>
    public NcWizardDataViewItemEinstellungen(UserControl pUCEinstelung,
      string pWizardZustandName)
    {
      // InitializeComponent must run first so the hosted control is added after the designer
      // layout has been applied.
      InitializeComponent();
      mWizardZustandName = pWizardZustandName;
      // Fill docking makes the settings control take the whole wizard page.
      pUCEinstelung.Dock = DockStyle.Fill;
      this.Controls.Add(pUCEinstelung);
      mUserControl = pUCEinstelung;

      // The control's own button bar is hidden because the wizard supplies the navigation buttons.
      if(pUCEinstelung is NiFilterItemEinstellung)
      {
        (pUCEinstelung as NiFilterItemEinstellung).ButtonLeisteAnzeigen = false;
      }
    }

    #region "NiWizardDataView Member"
    /// <summary>
    /// Diese Methode liefert die im Dataview enthaltenen Informationen.
    /// </summary>
    /// <returns>gibt null zurück</returns>
    public object GetDaten()
    {
      // This view carries no data of its own; the settings live in the hosted control.
      return null;
    }

    /// <summary>
    /// Diese Methode integriert die übergebenen Informationen an der
    /// für die Anzeige vorgesehenen Stelle im Dataview
    /// </summary>
    /// <param name="pDaten"></param>
    public void SetDaten(object pDaten)
    {
    }

    /// <summary>
    /// Bevor dieses View durch Wizardcontroller zum Vordergrund wird,
    /// wird diese Methode aufgerufen und an die enthaltenen Einstellungen weitergegeben.
    /// </summary>
    public void OnControlAngezeigt()
    {
      if (this.Controls.Count > 0 && this.Controls[0] is NiFilterItemEinstellung)
      {
        (this.Controls[0] as NiFilterItemEinstellung).OnControlAngezeigt();
      }
    }

    /// <summary>
    /// Bevor ein Wizzarddialog verlassen wird, wird diese Methode abgerufen.
    /// Sie gibt das Verlassen an die enthaltenen Einstellungen weiter
    /// und liefert immer true zurück.
    /// </summary>
    /// <param name="pSpeichernAbfragen">
    /// DIe Daten können beim klicken auf auf weiter, oder weiter und speichern angefragt/ abgearbeitet werden
    /// </param>
    /// <returns></returns>
    public bool BeforeControlVerlassen(bool pSpeichernAbfragen)
    {
      // The save-prompt flag is ignored; the hosted control is always told false.
      return BeforeControlVerlassen();
    }
    public bool BeforeControlVerlassen()
    {
      if (this.Controls.Count > 0
        && this.Controls[0] is NiFilterItemEinstellung)
      {
        (this.Controls[0] as NiFilterItemEinstellung).BeforeControlVerlassen(false);
      }

      // Leaving is never blocked, whatever the hosted control reports.
      return true;
    }

    public void StatusErmitteln()
    {
      if (mUserControl is NiFilterItemEinstellung)
      {
        (mUserControl as NiFilterItemEinstellung).StatusErmitteln();
      }
    }



		/// <summary>
		/// Forwards key presses to the hosted control so its shortcuts work inside the wizard.
		/// </summary>
		public virtual void KeyDownEvent(object sender, KeyEventArgs e)
		{
			if (this.Controls.Count > 0
				&& this.Controls[0] is NiBenachrichtigungsControl)
			{
				(this.Controls[0] as NiBenachrichtigungsControl).KeyDownEvent(sender, e);
			}
		}
    #endregion
	
    /// <summary>
    /// Benutzte Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcWizardDataViewItemEinstellungen));
      this.SuspendLayout();
      // 
      // NcWizardDataViewItemEinstellungen
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "NcWizardDataViewItemEinstellungen";
      this.ResumeLayout(false);

		}
		#endregion
	}
}
