/*
 * A WinForms user control that lists the logging reports held by a model and lets the user create,
 * edit or delete them. The constructor subscribes to the model's change event and fills the list.
 * Selecting an entry copies that report into the input fields. The buttons build a report from the
 * fields and raise one of three events for the owner to handle, and the list is rebuilt only when
 * the model raises its change event. The private mode in mAktuellerStatus (UnSelected, Neu or
 * Aendern) decides which controls are enabled and which event Übernehmen raises.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalmeVio.Framework.Diagnose;
using GalmeVio.Framework.Diagnose.Logging;

using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Konfiguratoren.EmailKontenKonfigurator;

namespace GalmeVio.Framework.Konfiguratoren.LoggingKonfigurator {
  public class NcLoggingKonfiguratorView : NcUserControl {
    /// <summary>
    /// Holds the last mode passed to KonfiguratorStatus, which btnUebernehmen_Click reads to choose
    /// between the create and change events.
    /// </summary>
    private NeKonfiguratorStatus mAktuellerStatus;
    /// <summary>
    /// Supplies LoggingBerichte for the list and raises LoggingBerichtGeandertEvent whenever that
    /// list should be rebuilt.
    /// </summary>
    private readonly NcLogginglKonfiguratorModel mModel;
    private System.ComponentModel.IContainer components;
    private NcGroupBox gbxLoggingBerichte;
    private NcButton btnLoeschen;
    private NcButton btnUebernehmen;
    private NcButton btnNeu;
    private NcListBox lbxLoggingBerichte;
    private NcLabel lbEmailkontoAbsender;
    private NcLabel lbName;
    private NcTextBox txtName;
    private NcButton btnAbbrechen;
    private NcEmailKontoSelektor ncEmailKontoSelektorAbsender;
    private NcButton btnKonfigurator;
    private NcButton ncButton1;
    private NcLabel lbLogLevel;
    private NcCheckedListBox clbLogLevel;
    private NcTextBox txtEmpfaengerEmailAdresse;
    private NcLabel lbEmailAdresseEmpfaenger;

    /// <summary>
    /// InitializeComponent must run before the handler call, because the handler reads txtName and
    /// fills lbxLoggingBerichte. The three levels are added last because the handler never touches
    /// clbLogLevel. These three are the only levels the user can check, so a report's other levels
    /// are not shown.
    /// </summary>
    internal NcLoggingKonfiguratorView (NcLogginglKonfiguratorModel pModel) {
      InitializeComponent();
      mModel = pModel;
      mModel.LoggingBerichtGeandertEvent += LoggingBerichtGeandertEventHandler;
      LoggingBerichtGeandertEventHandler();
      KonfiguratorStatus(NeKonfiguratorStatus.UnSelected);
      clbLogLevel.Items.Add(NeLoggingLevel.Information);
      clbLogLevel.Items.Add(NeLoggingLevel.Warnung);
      clbLogLevel.Items.Add(NeLoggingLevel.Fehler);
    }

    #region EventHandler

    /// <summary>
    /// Raised by Übernehmen in Neu mode with a newly built report.
    /// </summary>
    public delegate void NdNeuenLoggingBerichtAnlegen (NiLoggingBericht pLoggingBericht);
    public event NdNeuenLoggingBerichtAnlegen NeuenLoggingBerichtAnlegenEvent;

    /// <summary>
    /// Raised by Übernehmen in Aendern mode with a new object built from the fields, not with the
    /// selected list item; its name is the only link to the edited report, and txtName is locked in
    /// that mode so the name cannot change.
    /// </summary>
    public delegate void NdLoggingBerichtAendern (NiLoggingBericht pLoggingBericht);
    public event NdLoggingBerichtAendern LoggingBerichtAendernEvent;

    /// <summary>
    /// Raised by Löschen with the selected list item itself.
    /// </summary>
    public delegate void NdLoggingBerichtLoeschen (NiLoggingBericht pLoggingBericht);
    public event NdLoggingBerichtLoeschen LoggingBerichtLoeschenEvent;

    #endregion

    #region LoggingBericht-ListBox

    /// <summary>
    /// Rebuilds the list from the model and then reselects by the name in txtName. For example,
    /// after "Fehlerbericht" is created in Neu mode, txtName still holds that name, so once the
    /// model lists the report it is selected and the mode becomes Aendern. After a delete no entry
    /// matches, so the mode falls back to UnSelected.
    /// </summary>
    private void LoggingBerichtGeandertEventHandler () {
      // The name is read before the list is cleared, because clearing removes the selection the
      // name came from.
      var lName = txtName.Text;
      lbxLoggingBerichte.Items.Clear();
      if (mModel.LoggingBerichte.Count > 0) {
        // listbox aktualisieren
        lbxLoggingBerichte.Items.AddRange(mModel.LoggingBerichte.ToArray());
      }
      NiLoggingBericht lLoggingBericht = null;
      if (lName != null) {
        // Reports are matched by name only, so when two share a name the first in list order is
        // selected.
        foreach (NiLoggingBericht lTempLoggingBericht in lbxLoggingBerichte.Items) {
          if (lTempLoggingBericht.Name == lName) {
            lLoggingBericht = lTempLoggingBericht;
            break;
          }
        }
      }
      if (lLoggingBericht != null) {
        // listbox setzen
        lbxLoggingBerichte.SelectedItem = lLoggingBericht;
        KonfiguratorStatus(NeKonfiguratorStatus.Aendern);
      } else {
        // UnSelected also clears the selection and disables the input group, but it leaves the
        // field texts as they are.
        KonfiguratorStatus(NeKonfiguratorStatus.UnSelected);
      }
    }

    /// <summary>
    /// Copies the selected report into the input fields and switches to Aendern mode.
    /// </summary>
    private void lbxLoggingBerichte_SelectedIndexChanged (object sender, EventArgs e) {
      // Clearing the selection, as KonfiguratorStatus and btnNeu_Click do, raises this event with
      // no item, and nothing is copied then.
      if (lbxLoggingBerichte.SelectedItem == null) {
        return;
      }
      var lLoggingBericht = (NiLoggingBericht)lbxLoggingBerichte.SelectedItem;
      // If the entry's name is already shown, the fields already hold that report or unsaved edits
      // to it, so they are left unchanged.
      if (lLoggingBericht.Name == txtName.Text) {
        return;
      }
      txtName.Text = lLoggingBericht.Name;
      ncEmailKontoSelektorAbsender.SetEmailKonto(lLoggingBericht.AbsenderEmailKonto);
      txtEmpfaengerEmailAdresse.Text = lLoggingBericht.EmpfaengerEmailAdresse;
      foreach (int checkedItem in clbLogLevel.CheckedIndices) {
        clbLogLevel.SetItemChecked(checkedItem, false);
      }
      // Only levels that are among the three list items get checked; any other level stored in the
      // report is skipped.
      foreach (var lLoggingLevel in lLoggingBericht.AktiveLogLevel) {
        if (clbLogLevel.Items.Contains(lLoggingLevel)) {
          clbLogLevel.SetItemChecked(clbLogLevel.Items.IndexOf(lLoggingLevel), true);
        }
      }

      KonfiguratorStatus(NeKonfiguratorStatus.Aendern);
    }

    #endregion

    #region Button Klicks

    private void btnNeu_Click (object sender, EventArgs e) {
      // The selection is cleared first; the SelectedIndexChanged this raises returns early because
      // no item is selected.
      lbxLoggingBerichte.SelectedItem = null;
      EingabeFelderLeeren();
      KonfiguratorStatus(NeKonfiguratorStatus.Neu);
    }

    /// <summary>
    /// Resets all four inputs. SelectedItems.Clear only removes the highlight in the checked list
    /// box, so the loop that follows is what removes the check marks.
    /// </summary>
    private void EingabeFelderLeeren () {
      txtName.Text = string.Empty;
      txtEmpfaengerEmailAdresse.Text = string.Empty;
      ncEmailKontoSelektorAbsender.SetEmailKonto(null);
      clbLogLevel.SelectedItems.Clear();
      foreach (int checkedItem in clbLogLevel.CheckedIndices) {
        clbLogLevel.SetItemChecked(checkedItem, false);
      }
    }

    private void btnLoeschen_Click (object sender, EventArgs e) {
      // Without a selection nothing happens. The fields are cleared and the mode reset only if the
      // delete event returns without a NexException; on that exception the message is shown and
      // the current state is kept. Other exception types are not caught here.
      if (lbxLoggingBerichte.SelectedIndex >= 0) {
        try {
          LoggingBerichtLoeschenEvent((NiLoggingBericht)lbxLoggingBerichte.SelectedItem);
          // Event kommt wieder zurück -> Listbox wird geupdatet
          KonfiguratorStatus(NeKonfiguratorStatus.UnSelected);
          EingabeFelderLeeren();
        } catch (NexException lException) {
          MessageBox.Show(lException.Message);
        }
      }
    }

    private void btnUebernehmen_Click (object sender, EventArgs e) {
      // A report needs a name and at least one checked level; the recipient address and sender
      // account are passed on without being checked.
      if (string.IsNullOrEmpty(txtName.Text)) {
        MessageBox.Show(Uebersetzungen.Texte.ID_290, Uebersetzungen.Texte.ID_291, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      if (clbLogLevel.CheckedItems.Count <= 0) {
        MessageBox.Show(Uebersetzungen.Texte.ID_292, Uebersetzungen.Texte.ID_293, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      // A fresh report is built on every click, so the selected list item is never changed
      // directly by this view.
      NiLoggingBericht lLoggingBericht = new NcLoggingBericht();
      lLoggingBericht.Name = txtName.Text;
      lLoggingBericht.AbsenderEmailKonto = ncEmailKontoSelektorAbsender.GetEmailKonto();
      lLoggingBericht.EmpfaengerEmailAdresse = txtEmpfaengerEmailAdresse.Text;
      if (clbLogLevel.CheckedItems.Count > 0) {
        foreach (NeLoggingLevel lLoggingLevel in clbLogLevel.CheckedItems) {
          lLoggingBericht.AktiveLogLevel.Add(lLoggingLevel);
        }
      }
      try {
        // In UnSelected mode neither event is raised; the button is disabled in that mode anyway.
        switch (mAktuellerStatus) {
          case NeKonfiguratorStatus.Neu:
            NeuenLoggingBerichtAnlegenEvent(lLoggingBericht);
            // Event kommt wieder zurück -> Listbox wird geupdatet
            break;
          case NeKonfiguratorStatus.Aendern:
            LoggingBerichtAendernEvent(lLoggingBericht);
            // Event kommt wieder zurück -> Listbox wird geupdatet
            break;
        }
      } catch (NexException lException) {
        MessageBox.Show(lException.Message);
      }
    }

    /// <summary>
    /// Discards any unsaved edits without raising an event; the list itself is not rebuilt.
    /// </summary>
    private void btnAbbrechen_Click (object sender, EventArgs e) {
      EingabeFelderLeeren();
      KonfiguratorStatus(NeKonfiguratorStatus.UnSelected);
    }

    #endregion

    #region Konfiguratorstatus

    /// <summary>
    /// In UnSelected only Neu is enabled and the input group is off. In Aendern every button and
    /// the group are on, but the name stays locked. In Neu the name is editable and focused, and
    /// Löschen and Neu are off until the entry is saved or cancelled. The mode is stored only after
    /// the controls are set.
    /// </summary>
    private void KonfiguratorStatus (NeKonfiguratorStatus pStatus) {
      switch (pStatus) {
        case NeKonfiguratorStatus.UnSelected:
          // Disabling gbxLoggingBerichte disables every input field it contains, since they are
          // its child controls.
          lbxLoggingBerichte.SelectedItem = null;
          gbxLoggingBerichte.Enabled = false;
          btnUebernehmen.Enabled = false;
          btnAbbrechen.Enabled = false;
          btnLoeschen.Enabled = false;
          btnNeu.Enabled = true;
          txtName.Enabled = false;
          break;
        case NeKonfiguratorStatus.Aendern:
          gbxLoggingBerichte.Enabled = true;
          btnUebernehmen.Enabled = true;
          btnAbbrechen.Enabled = true;
          btnLoeschen.Enabled = true;
          btnNeu.Enabled = true;
          txtName.Enabled = false;
          break;
        case NeKonfiguratorStatus.Neu:
          lbxLoggingBerichte.SelectedItem = null;
          gbxLoggingBerichte.Enabled = true;
          btnUebernehmen.Enabled = true;
          btnAbbrechen.Enabled = true;
          btnLoeschen.Enabled = false;
          btnNeu.Enabled = false;
          txtName.Enabled = true;
          txtName.Focus();
          break;
      }
      mAktuellerStatus = pStatus;
    }

    /// <summary>
    /// The mode of the view. Aendern is only entered from a list selection, and Neu only from
    /// btnNeu_Click.
    /// </summary>
    private enum NeKonfiguratorStatus {
      UnSelected, Neu, Aendern
    }

    #endregion

    #region

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose (bool disposing) {
      // components holds the controls that were constructed with it; base.Dispose handles the
      // child controls in the Controls collection.
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Komponenten-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent () {
      this.components = new System.ComponentModel.Container();
      // Texts, positions and sizes come from the control's resources, keyed by each control's
      // Name, through the ApplyResources calls below.
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcLoggingKonfiguratorView));
      this.btnAbbrechen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
      this.btnLoeschen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
      this.btnUebernehmen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
      this.btnNeu = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
      this.lbxLoggingBerichte = new GalmeVio.Framework.GUI.Steuerelemente.NcListBox(this.components);
      this.gbxLoggingBerichte = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
      this.txtEmpfaengerEmailAdresse = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
      this.lbEmailAdresseEmpfaenger = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
      this.lbLogLevel = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
      this.clbLogLevel = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckedListBox(this.components);
      this.ncEmailKontoSelektorAbsender = new NcEmailKontoSelektor();
      this.btnKonfigurator = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
      this.ncButton1 = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
      this.txtName = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
      this.lbName = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
      this.lbEmailkontoAbsender = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
      // Layout is suspended during setup so that it is computed once, when ResumeLayout is called
      // at the end.
      this.gbxLoggingBerichte.SuspendLayout();
      this.ncEmailKontoSelektorAbsender.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnAbbrechen
      // 
      resources.ApplyResources(this.btnAbbrechen, "btnAbbrechen");
      this.btnAbbrechen.EmbeddedHelpIDs = null;
      this.btnAbbrechen.HelpID = null;
      this.btnAbbrechen.Name = "btnAbbrechen";
      this.btnAbbrechen.UseVisualStyleBackColor = true;
      this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
      // 
      // btnLoeschen
      // 
      resources.ApplyResources(this.btnLoeschen, "btnLoeschen");
      this.btnLoeschen.EmbeddedHelpIDs = null;
      this.btnLoeschen.HelpID = null;
      this.btnLoeschen.Name = "btnLoeschen";
      this.btnLoeschen.UseVisualStyleBackColor = true;
      this.btnLoeschen.Click += new System.EventHandler(this.btnLoeschen_Click);
      // 
      // btnUebernehmen
      // 
      resources.ApplyResources(this.btnUebernehmen, "btnUebernehmen");
      this.btnUebernehmen.EmbeddedHelpIDs = null;
      this.btnUebernehmen.HelpID = null;
      this.btnUebernehmen.Name = "btnUebernehmen";
      this.btnUebernehmen.UseVisualStyleBackColor = true;
      this.btnUebernehmen.Click += new System.EventHandler(this.btnUebernehmen_Click);
      // 
      // btnNeu
      // 
      resources.ApplyResources(this.btnNeu, "btnNeu");
      this.btnNeu.EmbeddedHelpIDs = null;
      this.btnNeu.HelpID = null;
      this.btnNeu.Name = "btnNeu";
      this.btnNeu.UseVisualStyleBackColor = true;
      this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
      // 
      // lbxLoggingBerichte
      // 
      resources.ApplyResources(this.lbxLoggingBerichte, "lbxLoggingBerichte");
      this.lbxLoggingBerichte.EmbeddedHelpIDs = null;
      this.lbxLoggingBerichte.FormattingEnabled = true;
      this.lbxLoggingBerichte.HelpID = null;
      // The list never shrinks below 382 by 100 pixels, whatever the resources say.
      this.lbxLoggingBerichte.MinimumSize = new System.Drawing.Size(382, 100);
      this.lbxLoggingBerichte.Name = "lbxLoggingBerichte";
      this.lbxLoggingBerichte.SelectedIndexChanged += new System.EventHandler(this.lbxLoggingBerichte_SelectedIndexChanged);
      // 
      // gbxLoggingBerichte
      // 
      resources.ApplyResources(this.gbxLoggingBerichte, "gbxLoggingBerichte");
      // All input fields sit in this group box, so KonfiguratorStatus can enable or disable them
      // with the group's single Enabled flag.
      this.gbxLoggingBerichte.Controls.Add(this.txtEmpfaengerEmailAdresse);
      this.gbxLoggingBerichte.Controls.Add(this.lbEmailAdresseEmpfaenger);
      this.gbxLoggingBerichte.Controls.Add(this.lbLogLevel);
      this.gbxLoggingBerichte.Controls.Add(this.clbLogLevel);
      this.gbxLoggingBerichte.Controls.Add(this.ncEmailKontoSelektorAbsender);
      this.gbxLoggingBerichte.Controls.Add(this.txtName);
      this.gbxLoggingBerichte.Controls.Add(this.lbName);
      this.gbxLoggingBerichte.Controls.Add(this.lbEmailkontoAbsender);
      this.gbxLoggingBerichte.EmbeddedHelpIDs = null;
      this.gbxLoggingBerichte.HelpID = null;
      this.gbxLoggingBerichte.Name = "gbxLoggingBerichte";
      this.gbxLoggingBerichte.TabStop = false;
      // 
      // txtEmpfaengerEmailAdresse
      // 
      this.txtEmpfaengerEmailAdresse.EmbeddedHelpIDs = null;
      this.txtEmpfaengerEmailAdresse.HelpID = null;
      resources.ApplyResources(this.txtEmpfaengerEmailAdresse, "txtEmpfaengerEmailAdresse");
      this.txtEmpfaengerEmailAdresse.Name = "txtEmpfaengerEmailAdresse";
      // 
      // lbEmailAdresseEmpfaenger
      // 
      resources.ApplyResources(this.lbEmailAdresseEmpfaenger, "lbEmailAdresseEmpfaenger");
      this.lbEmailAdresseEmpfaenger.EmbeddedHelpIDs = null;
      this.lbEmailAdresseEmpfaenger.HelpID = null;
      this.lbEmailAdresseEmpfaenger.Name = "lbEmailAdresseEmpfaenger";
      // 
      // lbLogLevel
      // 
      resources.ApplyResources(this.lbLogLevel, "lbLogLevel");
      this.lbLogLevel.EmbeddedHelpIDs = null;
      this.lbLogLevel.HelpID = null;
      this.lbLogLevel.Name = "lbLogLevel";
      // 
      // clbLogLevel
      // 
      this.clbLogLevel.EmbeddedHelpIDs = null;
      this.clbLogLevel.FormattingEnabled = true;
      this.clbLogLevel.HelpID = null;
      resources.ApplyResources(this.clbLogLevel, "clbLogLevel");
      this.clbLogLevel.Name = "clbLogLevel";
      // 
      // ncEmailKontoSelektorAbsender
      // 
      this.ncEmailKontoSelektorAbsender.Controls.Add(this.btnKonfigurator);
      this.ncEmailKontoSelektorAbsender.Controls.Add(this.ncButton1);
      this.ncEmailKontoSelektorAbsender.EmbeddedHelpIDs = null;
      this.ncEmailKontoSelektorAbsender.HelpID = null;
      resources.ApplyResources(this.ncEmailKontoSelektorAbsender, "ncEmailKontoSelektorAbsender");
      this.ncEmailKontoSelektorAbsender.Name = "ncEmailKontoSelektorAbsender";
      // 
      // btnKonfigurator
      // 
      this.btnKonfigurator.EmbeddedHelpIDs = null;
      this.btnKonfigurator.HelpID = null;
      resources.ApplyResources(this.btnKonfigurator, "btnKonfigurator");
      this.btnKonfigurator.Name = "btnKonfigurator";
      this.btnKonfigurator.UseVisualStyleBackColor = true;
      // 
      // ncButton1
      // 
      this.ncButton1.EmbeddedHelpIDs = null;
      this.ncButton1.HelpID = null;
      resources.ApplyResources(this.ncButton1, "ncButton1");
      this.ncButton1.Name = "ncButton1";
      this.ncButton1.UseVisualStyleBackColor = true;
      // 
      // txtName
      // 
      this.txtName.EmbeddedHelpIDs = null;
      this.txtName.HelpID = null;
      resources.ApplyResources(this.txtName, "txtName");
      this.txtName.Name = "txtName";
      // 
      // lbName
      // 
      resources.ApplyResources(this.lbName, "lbName");
      this.lbName.EmbeddedHelpIDs = null;
      this.lbName.HelpID = null;
      this.lbName.Name = "lbName";
      // 
      // lbEmailkontoAbsender
      // 
      resources.ApplyResources(this.lbEmailkontoAbsender, "lbEmailkontoAbsender");
      this.lbEmailkontoAbsender.EmbeddedHelpIDs = null;
      this.lbEmailkontoAbsender.HelpID = null;
      this.lbEmailkontoAbsender.Name = "lbEmailkontoAbsender";
      // 
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.btnAbbrechen);
      this.Controls.Add(this.btnLoeschen);
      this.Controls.Add(this.btnUebernehmen);
      this.Controls.Add(this.btnNeu);
      this.Controls.Add(this.lbxLoggingBerichte);
      this.Controls.Add(this.gbxLoggingBerichte);
      // Help identifier for the whole control; the child controls set their HelpIDs to null.
      this.HelpID = "t_1754";
      this.Name = "NcLoggingKonfiguratorView";
      this.gbxLoggingBerichte.ResumeLayout(false);
      this.gbxLoggingBerichte.PerformLayout();
      this.ncEmailKontoSelektorAbsender.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    #endregion

  }
}
