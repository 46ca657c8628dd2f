/*
 * Lays out seven areas (menu bar, toolbar, status bar, main menu, advertising, centre and log)
 * inside three nested split containers, and exposes each area through a read-only property. The
 * constructor builds this layout, fills the host, creates the status display and subscribes one
 * handler to every area's visibility event. That handler collapses or expands the split panel
 * holding the area that raised it. The main-menu/advertising splitter is pinned so the advertising
 * panel keeps a fixed height, and ToFront raises the hosting form from any thread.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GalmeVio.Common.Framework.GUI;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.GUI.Design
{
	public class NcGUIDesign : NcUserControl, NiGUIDesgin
	{
		/// <summary>
		/// Created in the constructor after the layout is built, with this control passed in.
		/// </summary>
		private NcStatusAnzeige mStatusAnzeige = null;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The menu bar, status bar and toolbar are added directly to this control beside the outer
		/// split container, so they have no panel to collapse.
		/// </summary>
		private NcDesignBereich mMenueleiste;
		private NcDesignBereich mStatusleiste;
		private NcDesignBereich mToolbar;
		/// <summary>
		/// Outer split: Panel1 holds splitHauptmenueMitte and Panel2 holds the log area, which
		/// keeps its size when the control is resized.
		/// </summary>
		private SplitContainer splitLoggingHauptmenueMitte;
		/// <summary>
		/// Panel1 holds the main-menu/advertising split and keeps its size on resize; Panel2 holds
		/// the centre area.
		/// </summary>
		private SplitContainer splitHauptmenueMitte;
		private NcDesignBereich mMitte;
		private NcDesignBereich mLogging;
		/// <summary>
		/// Holds the main menu in Panel1 and the advertising area in the size-fixed Panel2.
		/// </summary>
		private NcSplitContainer splitHauptmenueWerbung;
		private NcDesignBereich mHauptmenü;
		private NcDesignBereich mWerbung;

		public NiDesignBereich Menueleiste
		{
			get { return mMenueleiste; }
		}

		public NiDesignBereich Toolbar
		{
			get { return mToolbar; }
		}

		public NiDesignBereich Hauptmenue
		{
			get { return mHauptmenü; }
		}

		public NiDesignBereich Mitte
		{
			get { return mMitte; }
		}

		public NiDesignBereich Logging
		{
			get { return mLogging; }
		}

		public NiDesignBereich StatusLeiste
		{
			get { return mStatusleiste; }
		}

		public NiDesignBereich Werbung
		{
			get { return mWerbung; }
		}

		public NiStatusAnzeige StatusAnzeige
		{
			get { return mStatusAnzeige; }
		}

		/// <summary>
		/// InitializeComponent must run before the subscriptions, because the area properties
		/// return fields that are still null until it creates them.
		/// </summary>
		public NcGUIDesign()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();

			// DockStyle auf Fill setzen
			Dock = DockStyle.Fill;

			// StatusAnzeige initialisieren
			mStatusAnzeige = new NcStatusAnzeige(this);

			// Event Handler registrieren, damit bei Sichtbarkeit von DesignBereichen Splitter angepasst werden können
			Menueleiste.VisibilityChangedEvent += DesignBereichVisibilityChangedEventHandler;
			Toolbar.VisibilityChangedEvent += DesignBereichVisibilityChangedEventHandler;
			Werbung.VisibilityChangedEvent += DesignBereichVisibilityChangedEventHandler;
			Hauptmenue.VisibilityChangedEvent += DesignBereichVisibilityChangedEventHandler;
			Mitte.VisibilityChangedEvent += DesignBereichVisibilityChangedEventHandler;
			Logging.VisibilityChangedEvent += DesignBereichVisibilityChangedEventHandler;
			StatusLeiste.VisibilityChangedEvent += DesignBereichVisibilityChangedEventHandler;
		}

		/// <summary>
		/// Events from the menu bar, toolbar, status bar and centre reach only the final
		/// advertising branch. Those areas either sit outside any split panel or fill a panel that
		/// is never collapsed here.
		/// </summary>
		private void DesignBereichVisibilityChangedEventHandler(object pSender)
		{
			// Hiding the log area collapses its panel; showing it again expands the panel. Visible
			// also reads false while the panel is collapsed, so the panel is opened before it is asked.
			if (pSender == Logging)
			{
				splitLoggingHauptmenueMitte.Panel2Collapsed = false;
				splitLoggingHauptmenueMitte.Panel2Collapsed = !Logging.Visible;
			}
			if (pSender == Hauptmenue)
			{
				// Hiding the main menu collapses the left panel; showing it again reopens it.
				splitHauptmenueMitte.Panel1Collapsed = false;
				splitHauptmenueMitte.Panel1Collapsed = !Hauptmenue.Visible;
			}
			// Every event from any other area also expands the advertising panel, even while the
			// advertising area is hidden.
			if (pSender == Werbung)
			{
				splitHauptmenueWerbung.Panel2Collapsed = false;
			}
			// Worked case: if Werbung raises the event with Visible false, Panel2 ends collapsed;
			// if Visible is true, Panel2 ends expanded.
			if (pSender == Werbung &&
				!Werbung.Visible)
			{
				splitHauptmenueWerbung.Panel2Collapsed = true;
			}
			else
			{
				splitHauptmenueWerbung.Panel2Collapsed = false;
			}
		}

		public void ToFront()
		{
			var tmpForm = FindForm();
			// FindForm returns null while the control is not yet placed on a form, so this method
			// must only be called after the control is hosted.
			if (!tmpForm.InvokeRequired)
			{
				tmpForm.Activate();
				// Setting TopMost briefly and then clearing it raises the window above others
				// without leaving it permanently on top.
				tmpForm.TopMost = true;
				tmpForm.Activate();
				tmpForm.Refresh();
				tmpForm.BringToFront();
				tmpForm.TopMost = false;
			}
			else
			{
				// Called from a worker thread, the same sequence is marshalled to the UI thread
				// because form properties must only be touched there.
				Invoke(
					(EventHandler)delegate(object param0, EventArgs param1)
					{
						// These are the same steps as the direct branch, and Invoke waits until
						// the UI thread has run them.
						tmpForm.Activate();
						tmpForm.TopMost = true;
						tmpForm.Activate();
						tmpForm.Refresh();
						tmpForm.BringToFront();
						tmpForm.TopMost = false;
					});
			}
		}

// ReSharper disable once InconsistentNaming
		private void splitHauptmenueWerbung_Panel2_SizeChanged(object sender, EventArgs e)
		{
			// Keeps the advertising panel at a fixed 150 pixels at the bottom; with a height of
			// 150 or less the distance would be zero or negative and is skipped. Example: height
			// 600 puts the splitter at 450.
			if (splitHauptmenueWerbung.Height - 150 > 0)
			{
				splitHauptmenueWerbung.SplitterDistance = splitHauptmenueWerbung.Height - 150;
			}
		}

		/// <summary>Verwendete Ressourcen bereinigen.</summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GalmeVio.Framework.GUI.Design.NcGUIDesign));
            this.mToolbar = new GalmeVio.Framework.GUI.Design.NcDesignBereich();
            this.mStatusleiste = new GalmeVio.Framework.GUI.Design.NcDesignBereich();
            this.mMenueleiste = new GalmeVio.Framework.GUI.Design.NcDesignBereich();
            this.splitLoggingHauptmenueMitte = new System.Windows.Forms.SplitContainer();
            this.splitHauptmenueMitte = new System.Windows.Forms.SplitContainer();
            this.splitHauptmenueWerbung = new GalmeVio.Framework.GUI.Steuerelemente.NcSplitContainer(this.components);
            this.mHauptmenü = new GalmeVio.Framework.GUI.Design.NcDesignBereich();
            this.mWerbung = new GalmeVio.Framework.GUI.Design.NcDesignBereich();
            this.mMitte = new GalmeVio.Framework.GUI.Design.NcDesignBereich();
            this.mLogging = new GalmeVio.Framework.GUI.Design.NcDesignBereich();
            ((System.ComponentModel.ISupportInitialize)(this.splitLoggingHauptmenueMitte)).BeginInit();
            this.splitLoggingHauptmenueMitte.Panel1.SuspendLayout();
            this.splitLoggingHauptmenueMitte.Panel2.SuspendLayout();
            this.splitLoggingHauptmenueMitte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitHauptmenueMitte)).BeginInit();
            this.splitHauptmenueMitte.Panel1.SuspendLayout();
            this.splitHauptmenueMitte.Panel2.SuspendLayout();
            this.splitHauptmenueMitte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitHauptmenueWerbung)).BeginInit();
            this.splitHauptmenueWerbung.Panel1.SuspendLayout();
            this.splitHauptmenueWerbung.Panel2.SuspendLayout();
            this.splitHauptmenueWerbung.SuspendLayout();
            this.SuspendLayout();
            // 
            // mToolbar
            // 
            this.mToolbar.Control = null;
            resources.ApplyResources(this.mToolbar, "mToolbar");
            this.mToolbar.EmbeddedHelpIDs = null;
            this.mToolbar.HelpID = null;
            this.mToolbar.Name = "mToolbar";
            // 
            // mStatusleiste
            // 
            this.mStatusleiste.Control = null;
            resources.ApplyResources(this.mStatusleiste, "mStatusleiste");
            this.mStatusleiste.EmbeddedHelpIDs = null;
            this.mStatusleiste.HelpID = null;
            this.mStatusleiste.Name = "mStatusleiste";
            // 
            // mMenueleiste
            // 
            this.mMenueleiste.Control = null;
            resources.ApplyResources(this.mMenueleiste, "mMenueleiste");
            this.mMenueleiste.EmbeddedHelpIDs = null;
            this.mMenueleiste.HelpID = null;
            this.mMenueleiste.Name = "mMenueleiste";
            // 
            // splitLoggingHauptmenueMitte
            // 
            resources.ApplyResources(this.splitLoggingHauptmenueMitte, "splitLoggingHauptmenueMitte");
            this.splitLoggingHauptmenueMitte.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitLoggingHauptmenueMitte.Name = "splitLoggingHauptmenueMitte";
            // 
            // splitLoggingHauptmenueMitte.Panel1
            // 
            this.splitLoggingHauptmenueMitte.Panel1.Controls.Add(this.splitHauptmenueMitte);
            // 
            // splitLoggingHauptmenueMitte.Panel2
            // 
            this.splitLoggingHauptmenueMitte.Panel2.Controls.Add(this.mLogging);
            // 
            // splitHauptmenueMitte
            // 
            resources.ApplyResources(this.splitHauptmenueMitte, "splitHauptmenueMitte");
            this.splitHauptmenueMitte.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitHauptmenueMitte.Name = "splitHauptmenueMitte";
            // 
            // splitHauptmenueMitte.Panel1
            // 
            this.splitHauptmenueMitte.Panel1.Controls.Add(this.splitHauptmenueWerbung);
            // 
            // splitHauptmenueMitte.Panel2
            // 
            this.splitHauptmenueMitte.Panel2.Controls.Add(this.mMitte);
            // 
            // splitHauptmenueWerbung
            // 
            resources.ApplyResources(this.splitHauptmenueWerbung, "splitHauptmenueWerbung");
            this.splitHauptmenueWerbung.EmbeddedHelpIDs = null;
            this.splitHauptmenueWerbung.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitHauptmenueWerbung.HelpID = null;
            this.splitHauptmenueWerbung.Name = "splitHauptmenueWerbung";
            // 
            // splitHauptmenueWerbung.Panel1
            // 
            this.splitHauptmenueWerbung.Panel1.Controls.Add(this.mHauptmenü);
            // 
            // splitHauptmenueWerbung.Panel2
            // 
            this.splitHauptmenueWerbung.Panel2.Controls.Add(this.mWerbung);
            this.splitHauptmenueWerbung.Panel2.SizeChanged += new System.EventHandler(this.splitHauptmenueWerbung_Panel2_SizeChanged);
            this.splitHauptmenueWerbung.SplitterVerhaeltnis = GalmeVio.Framework.GUI.Steuerelemente.NcSplitContainer.NeSplitterVerhaeltnis.ZweiDrittelEinDrittel;
            this.splitHauptmenueWerbung.SplitterVerhaeltnisVerwenden = false;
            // 
            // mHauptmenü
            // 
            this.mHauptmenü.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mHauptmenü.Control = null;
            resources.ApplyResources(this.mHauptmenü, "mHauptmenü");
            this.mHauptmenü.EmbeddedHelpIDs = null;
            this.mHauptmenü.HelpID = null;
            this.mHauptmenü.Name = "mHauptmenü";
            // 
            // mWerbung
            // 
            this.mWerbung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mWerbung.Control = null;
            resources.ApplyResources(this.mWerbung, "mWerbung");
            this.mWerbung.EmbeddedHelpIDs = null;
            this.mWerbung.HelpID = null;
            this.mWerbung.Name = "mWerbung";
            // 
            // mMitte
            // 
            this.mMitte.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mMitte.Control = null;
            resources.ApplyResources(this.mMitte, "mMitte");
            this.mMitte.EmbeddedHelpIDs = null;
            this.mMitte.HelpID = null;
            this.mMitte.Name = "mMitte";
            // 
            // mLogging
            // 
            this.mLogging.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mLogging.Control = null;
            resources.ApplyResources(this.mLogging, "mLogging");
            this.mLogging.EmbeddedHelpIDs = null;
            this.mLogging.HelpID = null;
            this.mLogging.Name = "mLogging";
            // 
            // NcGUIDesign
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitLoggingHauptmenueMitte);
            this.Controls.Add(this.mToolbar);
            this.Controls.Add(this.mStatusleiste);
            this.Controls.Add(this.mMenueleiste);
            this.Name = "NcGUIDesign";
            this.splitLoggingHauptmenueMitte.Panel1.ResumeLayout(false);
            this.splitLoggingHauptmenueMitte.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitLoggingHauptmenueMitte)).EndInit();
            this.splitLoggingHauptmenueMitte.ResumeLayout(false);
            this.splitHauptmenueMitte.Panel1.ResumeLayout(false);
            this.splitHauptmenueMitte.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitHauptmenueMitte)).EndInit();
            this.splitHauptmenueMitte.ResumeLayout(false);
            this.splitHauptmenueWerbung.Panel1.ResumeLayout(false);
            this.splitHauptmenueWerbung.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitHauptmenueWerbung)).EndInit();
            this.splitHauptmenueWerbung.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

	}
}
