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
    /// Hiding instead of closing keeps the dialog and the entered settings available to the caller
    /// after ShowDialog returns.
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e) {
      DialogResult = System.Windows.Forms.DialogResult.OK;
      this.Hide();
    }

    private void btnAbbrechen_Click(object sender, EventArgs e) {
      DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Hide();
    }

    /// <summary>
    /// Closing via the title bar is cancelled and turned into a hide with Cancel, so the form and
    /// its view stay alive for reuse.
    /// </summary>
    private void NcXMLInterfaceViewContainer_FormClosing(object sender, FormClosingEventArgs e) {
      e.Cancel = true;
      DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Hide();
    }

    #endregion

  }
}
