using System;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.Interface.DateiConnector {
  public partial class NcDateiConnectorViewContainer : NcForm {
    #region Mitglieder

    private NcDateiConnectorView mView;

    #endregion

    #region Konstruktoren

    /// <summary>
    /// Wraps a connector's settings view in a dialog; the view is placed inside pnlView, so it is
    /// disposed with the form.
    /// </summary>
    internal NcDateiConnectorViewContainer(NcDateiConnectorView pView) {
      InitializeComponent();
      this.mView = pView;
      this.pnlView.Controls.Add(this.mView);
    }

    #endregion

    #region Ereignisbehandlungsroutinen

    /// <summary>
    /// Setting DialogResult ends ShowDialog; the modal dialog is only hidden, not disposed, so it and
    /// the entered settings stay available to the caller after ShowDialog returns.
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e) {
      DialogResult = System.Windows.Forms.DialogResult.OK;
      this.Hide();
    }

    private void btnAbbrechen_Click(object sender, EventArgs e) {
      DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Hide();
    }

    #endregion

  }
}
