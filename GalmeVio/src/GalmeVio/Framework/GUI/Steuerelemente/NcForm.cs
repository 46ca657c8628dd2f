/*
 * WinForms base form that picks the application icon by cloud mode, turns on double-buffered
 * painting, and applies the tooltip, an optional rights check and the help handler when the
 * control is created. The rights check asks NcEnvironment.Rechteverwaltung for a status keyed by
 * form type and name, then shows, hides or disables the form. A tray NotifyIcon, created in
 * InitializeComponent and owned by components, is shown through ShowTrayIcon, and double-clicking
 * it undoes MinimizeToTray.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using GalmeVio.Common.Framework;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Properties;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
	public class NcForm : System.Windows.Forms.Form, NiRechteVerwaltedControl, NiToolTipControl, NiHelpControl
	{
		/// <summary>
		/// Set up in InitializeComponent to save neither location, size nor window state.
		/// </summary>
		public NcFormStateSaver FormStateSaver;
		private NotifyIcon mNotifyIcon;

		/// <summary>
		/// Values must match the integers PruefeRecht returns; any other value leaves Visible and
		/// Enabled as they are.
		/// </summary>
		private enum NeRechteStatusEnum
		{
			aktiv = 10,
			inaktiv = 20,
			disabled = 30
		}

		protected ToolTip mToolTip = new ToolTip();
		private string mRechteVerwaltung = string.Empty;
		private bool mRechteAktiviert = false;
		private string mToolTipTitle = "";
		private string mToolTipText = "";
		private bool mMinimizeToTray = false;

		[DefaultValue("")
		, Browsable(true)
		, Description("Legt den Titel für den ToolTip fest.")
		, Category("GalmeVio")]
		public string ToolTipTitle
		{
			get
			{
				return mToolTipTitle;
			}
			set
			{
				mToolTipTitle = value;
			}
		}

		[Category("GalmeVio")
		, Description("Legt den Text für den ToolTip fest.")
		, DefaultValue(""), Browsable(true)]
		public string ToolTipText
		{
			get
			{
				return mToolTipText;
			}
			set
			{
				mToolTipText = value;
			}
		}

		[Browsable(true)
		, DefaultValue("")
		, Description("Legt die Rechte für das Steuerelement fest.")
		, Category("GalmeVio")]
		public string RechteVerwaltung
		{
			get
			{
				return mRechteVerwaltung;
			}
			set
			{
				mRechteVerwaltung = value;
			}
		}

		[Description("Legt fest, ob die Rechte aktiviert sind.")
		, Browsable(true)
		, Category("GalmeVio")
		, DefaultValue(false)]
		public bool RechteAktiviert
		{
			get
			{
				return mRechteAktiviert;
			}
			set
			{
				mRechteAktiviert = value;
			}
		}

		private bool mShowTrayIcon;
		[DefaultValue(false)
		, Category("GalmeVio")
		, Browsable(true),
		Description("Legt fest, ob ein TrayIcon angezeigt werden soll")]
		public bool ShowTrayIcon
		{
			get
			{
				return mShowTrayIcon;
			}
			set
			{
				mShowTrayIcon = value;
				// Relies on mNotifyIcon, which InitializeComponent creates during construction.
				mNotifyIcon.Visible = mShowTrayIcon;
			}
		}

		[Category("GalmeVio"),
		Description("Legt fest, ob das Fenster in die TrayBar minimiert werden soll"),
		DefaultValue(false), Browsable(true)]
		public bool MinimizeToTray
		{
			get
			{
				return mMinimizeToTray;
			}
			set
			{
				mMinimizeToTray = value;
				// True minimizes the form and removes its taskbar button; false restores the
				// normal state and the button, which the tray double click uses.
				if (mMinimizeToTray)
				{
					this.WindowState = FormWindowState.Minimized;
					this.ShowInTaskbar = false;
					return;
				}

				this.WindowState = FormWindowState.Normal;
				this.ShowInTaskbar = true;
			}
		}

		private System.ComponentModel.IContainer components;

		public NcForm()
		{
			InitializeComponent();

			if (DesignMode)
				return;

            // The || short-circuits: with no Kunde the cloud check is skipped and the standard
            // icon is used.
            if (NcEnvironment.Rechteverwaltung.Kunde == null || !NcEnvironment.Rechteverwaltung.PruefenObRenviTiaInDerCloudAusgefuehrtWird())
                Icon = GalmeVio.Framework.Properties.Resources.RenviTiaIcon32x32;
            else
                Icon = GalmeVio.Framework.Properties.Resources.RenviTiaCloudIcon_32x32;


			// Double buffering, painting everything in WM_PAINT and user painting reduce flicker;
			// ResizeRedraw repaints the whole form on each resize.
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

		public NcForm(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();

			if (DesignMode)
				return;

            // Same icon choice as the other constructor, but without the Kunde check.
            if (!NcEnvironment.Rechteverwaltung.PruefenObRenviTiaInDerCloudAusgefuehrtWird())
                Icon = GalmeVio.Framework.Properties.Resources.RenviTiaIcon32x32;
            else
                Icon = GalmeVio.Framework.Properties.Resources.RenviTiaCloudIcon_32x32;

			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

		private void NotifyIconDoubleClickEventHandler(object sender, EventArgs e)
		{
			MinimizeToTray = false;
		}

		private static string ConvertStringArrayToString(string[] array)
		{
			// Concatenate all the elements into a StringBuilder.
			StringBuilder builder = new StringBuilder();
			// Appends a dot after every element, so {"a","b"} gives "a.b.".
			foreach (string value in array)
			{
				builder.Append(value);
				builder.Append('.');
			}
			return builder.ToString();
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			// Tooltip values are only applied here, so changing ToolTipTitle or ToolTipText after
			// the control is created has no visible effect.
			mToolTip.ToolTipTitle = mToolTipTitle;
			mToolTip.SetToolTip(this, mToolTipText);

			if (mRechteAktiviert)
			{
				var status = NeRechteStatusEnum.aktiv;

				// The rights key is the form's full type name and its Name joined by "->", e.g.
				// "GalmeVio.X.KundenForm->KundenForm"; on a form, FindForm returns the form
				// itself.
				string r = string.Format("{0}->{1}", FindForm().GetType().FullName.ToString(), Name.ToString());
				// The initial aktiv is always overwritten by the value PruefeRecht returns.
				status = (NeRechteStatusEnum)NcEnvironment.Rechteverwaltung.PruefeRecht(mRechteVerwaltung, r);
				if (status == NeRechteStatusEnum.aktiv)
					Visible = true;

				if (status == NeRechteStatusEnum.disabled)
					Enabled = false;

				if (status == NeRechteStatusEnum.inaktiv)
					Visible = false;
			}

			// Help is wired only once the control is created, through the shared
			// NcEnvironment.Hilfe handler.
			HelpRequested += NcEnvironment.Hilfe.HilfeEventHandler;
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcForm));
			this.FormStateSaver = new GalmeVio.Framework.GUI.NcFormStateSaver();
			this.mNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.SuspendLayout();
			// 
			// FormStateSaver
			// 
			this.FormStateSaver.FormToSave = this;
			this.FormStateSaver.SaveLocation = false;
			this.FormStateSaver.SaveSize = false;
			this.FormStateSaver.SaveWindowState = false;
			this.mNotifyIcon.Icon = GalmeVio.Framework.Properties.Resources.RenviTiaIcon32x32;
			this.mNotifyIcon.Text = Texte.ID_139;
			this.mNotifyIcon.DoubleClick += new EventHandler(NotifyIconDoubleClickEventHandler);
			resources.ApplyResources(this, "$this");
			this.Name = "NcForm";
			this.ResumeLayout(false);
		}


		protected override void Dispose(bool disposing)
		{
			// components owns the NotifyIcon, so disposing it also removes the tray icon.
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region NiHelpControl Member

		[Description("Legt die ID fest unter der die Hilfe gesucht wird."),
		Category("GalmeVio"),
		Browsable(true)]
		public virtual string HelpID
		{
			set;
			get;
		}

		[Description("Legt die IDs fest unter denen die Embedded-Hilfe gesucht wird."),
		Browsable(true),
		Category("GalmeVio")]
		public virtual string[] EmbeddedHelpIDs
		{
			set;
			get;
		}

		#endregion

	}
}
