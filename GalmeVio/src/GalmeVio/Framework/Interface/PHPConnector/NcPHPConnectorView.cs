/*
 * Mirrors a model's connector settings into the control's fields and sends edited values out
 * through events. The constructor and every show of the control call EinstellungenLaden, which
 * copies each model value into the fields, moving onto the UI thread when needed, and then
 * re-applies which of the FTP, htaccess and delay panels are visible. The test and upload buttons
 * raise their events with the current field values and show either success or the thrown message
 * in a message box. EinstellungenSpeichern raises the save event for an owner to persist, and
 * edits to the HTTP-side fields are passed on as TextChangedEvent.
 */
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Uebersetzungen;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace GalmeVio.Framework.Interface.PHPConnector
{
  internal partial class NcPHPConnectorView : NcUserControl
  {
    #region Delegaten

    /// <summary>
    /// Carries every editable value of the view, HTTP part first and FTP part after, in the order
    /// EinstellungenSpeichern passes them.
    /// </summary>
    internal delegate void NdEinstellungenSpeichern(Common.Enumerations.NeHttpProtokolle pHTTPProtokoll, string pHTTPVerzeichnis,
                                                    string pHTTPBenutzer, string pHTTPPasswort, bool pHtaccessSchutzDurchRenviTia,
                                                    bool pUTF8DekodierungVerwenden, bool pAufrufVerzoegerungVerwenden, int pAufrufVerzoegerung,
                                                    bool pAutomatischenConnectorUploadVerwenden, string pFTPServer, int pFTPPort, string pFTPBenutzer,
                                                    string pFTPPasswort);

    /// <summary>
    /// Gets only the HTTP-side settings, so FTP values play no part in a connection test.
    /// </summary>
    internal delegate void NdEinstellungenTesten(Common.Enumerations.NeHttpProtokolle pHTTPProtokoll, string pHTTPVerzeichnis,
                                                 string pHTTPBenutzer, string pHTTPPasswort, bool pHtaccessSchutzDurchRenviTia,
                                                 bool pUTF8DekodierungVerwenden, bool pAufrufVerzoegerungVerwenden, int pAufrufVerzoegerung);

    internal delegate void NdConnectorHochladen(string pFTPServer, int pFTPPort, string pFTPBenutzer, string pFTPPasswort);

    #endregion

    #region Felder

    /// <summary>
    /// Read on every load and, after an upload, for the refreshed HTTP directory; this class never
    /// writes to it.
    /// </summary>
    private NcPHPConnectorModel mModel;

    #endregion

    #region Ereignisse

    /// <summary>
    /// Raised only by EinstellungenSpeichern, which logs any exception from the handler instead of
    /// showing it.
    /// </summary>
    internal event NdEinstellungenSpeichern EinstellungenSpeichernEvent;

    /// <summary>
    /// A handler reports failure by throwing: any exception becomes an error box, while a normal
    /// return becomes a success box.
    /// </summary>
    internal event NdEinstellungenTesten VerbindungTestenEvent;

    /// <summary>
    /// Same contract as the test event: throwing shows an error box, returning shows the success
    /// box.
    /// </summary>
    internal event NdConnectorHochladen ConnectorHochladenEvent;

    /// <summary>
    /// Fed by the protocol, directory, HTTP user and password fields and by the UTF-8 and htaccess
    /// checkboxes; the FTP fields and the delay value do not raise it.
    /// </summary>
    internal event EventHandler TextChangedEvent;

    #endregion

    #region Konstruktoren

    /// <summary>
    /// The model is stored first and EnumTyp is assigned before EinstellungenLaden selects the
    /// model's protocol in that combo box.
    /// </summary>
    public NcPHPConnectorView(NcPHPConnectorModel pModel)
    {
      mModel = pModel;
      InitializeComponent();

      cbxHTTPProtokoll.EnumTyp = typeof(Common.Enumerations.NeHttpProtokolle);

      EinstellungenLaden();
    }

    #endregion

    #region Methoden

    /// <summary>
    /// Sends load through the visibility path, so a control that starts visible gets its values
    /// from the model.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      OnVisibleChanged(e);
    }

    /// <summary>
    /// Reloads from the model on each show, so unsaved edits are replaced when the control is
    /// hidden and shown again; hiding returns early without calling base.
    /// </summary>
    protected override void OnVisibleChanged(EventArgs e)
    {
      if (!this.Visible)
        return;

      EinstellungenLaden();
      base.OnVisibleChanged(e);
    }

    /// <summary>
    /// Holds the same load steps twice: run directly on the UI thread, otherwise wrapped in a
    /// delegate for Invoke. A change to one copy must be made in the other as well.
    /// </summary>
    private void EinstellungenLaden()
    {
      MethodInvoker invoker = null;

      if (!InvokeRequired)
      {
        #region Einstellungen aus Model laden

        cbxHTTPProtokoll.SetSelectedEnumEintrag(mModel.HTTPProtokoll);
        // Adds a trailing slash only when a domain exists, e.g. "abc" shows "abc/", while null or
        // empty is shown as it is.
        if (!string.IsNullOrEmpty(mModel.Domain))
          lbDomain.Text = string.Format("{0}/", mModel.Domain);
        else
          lbDomain.Text = mModel.Domain;
        // The file name always gets a leading slash, so domain, directory and file name read as
        // one path.
        lbHTTPDateiName.Text = string.Format("/{0}", mModel.HTTPDateiName);
        txtHTTPVerzeichnis.Text = mModel.HTTPVerzeichnis;

        txtHTTPBenutzer.Text = mModel.HTTPBenutzer;
        txtHTTPPasswort.Text = mModel.HTTPPasswort;

        cbHtaccessSchutzDurchRenviTia.Checked = mModel.HtaccessSchutzDurchRenviTia;
        cbUTF8DecodierungVerwenden.Checked = mModel.UTF8DekodierungVerwenden;

        cbAufrufVerzoegerungVerwenden.Checked = mModel.AufrufVerzoegerungVerwenden;
        etxtAufrufVerzoegerung.SetValue(mModel.AufrufVerzoegerung);

        cbAutomatischerConnectorUpload.Checked = mModel.AutomatischenConnectorUploadVerwenden;

        txtFTPServer.Text = mModel.FTPServer;
        etxtFTPPort.SetValue(mModel.FTPPort);
        txtFTPBenutzer.Text = mModel.FTPBenutzer;
        txtFTPPasswort.Text = mModel.FTPPasswort;

        // Setting Checked raises CheckedChanged only when the value changes, so the handlers are
        // called here to sync the panels even when the state was already equal; the htaccess one
        // also raises TextChangedEvent during load.
        cbAutomatischerConnectorUpload_CheckedChanged(null, null);
        cbHtaccessSchutzDurchRenviTia_CheckedChanged(null, null);
        cbAufrufVerzoegerungVerwenden_CheckedChanged(null, null);

        #endregion
      }
      else
      {
        try
        {
          if (invoker == null)
          {
            invoker = delegate
            {
              #region Einstellungen aus Model laden

              cbxHTTPProtokoll.SetSelectedEnumEintrag(mModel.HTTPProtokoll);
              if (!string.IsNullOrEmpty(mModel.Domain))
                lbDomain.Text = string.Format("{0}/", mModel.Domain);
              else
                lbDomain.Text = mModel.Domain;
              lbHTTPDateiName.Text = string.Format("/{0}", mModel.HTTPDateiName);
              txtHTTPVerzeichnis.Text = mModel.HTTPVerzeichnis;

              txtHTTPBenutzer.Text = mModel.HTTPBenutzer;
              txtHTTPPasswort.Text = mModel.HTTPPasswort;

              cbHtaccessSchutzDurchRenviTia.Checked = mModel.HtaccessSchutzDurchRenviTia;
              cbUTF8DecodierungVerwenden.Checked = mModel.UTF8DekodierungVerwenden;

              cbAufrufVerzoegerungVerwenden.Checked = mModel.AufrufVerzoegerungVerwenden;
              etxtAufrufVerzoegerung.SetValue(mModel.AufrufVerzoegerung);
              cbAutomatischerConnectorUpload.Checked = mModel.AutomatischenConnectorUploadVerwenden;

              txtFTPServer.Text = mModel.FTPServer;
              etxtFTPPort.SetValue(mModel.FTPPort);
              txtFTPBenutzer.Text = mModel.FTPBenutzer;
              txtFTPPasswort.Text = mModel.FTPPasswort;

              cbAutomatischerConnectorUpload_CheckedChanged(null, null);
              cbHtaccessSchutzDurchRenviTia_CheckedChanged(null, null);
              cbAufrufVerzoegerungVerwenden_CheckedChanged(null, null);

              #endregion
            };
          }
          // Invoke blocks until the UI thread has run the delegate; the
          // InvalidAsynchronousStateException caught below ends loading without any change.
          this.Invoke(invoker);
        }
        catch (InvalidAsynchronousStateException) { }
      }
    }

    /// <summary>
    /// Relays the original sender and args, which are null when called from the htaccess handler.
    /// </summary>
    private void TextChangedEventHandler(object pSender, EventArgs pEa)
    {
      if (TextChangedEvent != null)
        TextChangedEvent(pSender, pEa);
    }

    private void btnVerbindungsTest_Click(object sender, EventArgs e)
    {
      try
      {
        if (VerbindungTestenEvent != null)
          VerbindungTestenEvent((Common.Enumerations.NeHttpProtokolle)cbxHTTPProtokoll.GetSelectedEnumEintrag(), txtHTTPVerzeichnis.Text,
                                txtHTTPBenutzer.Text, txtHTTPPasswort.Text, cbHtaccessSchutzDurchRenviTia.Checked, cbUTF8DecodierungVerwenden.Checked,
                                cbAufrufVerzoegerungVerwenden.Checked, (int)etxtAufrufVerzoegerung.GetValue());
      }
      catch (NexWebRedirectException redirEx)
      {
        // A redirect exception's message is inserted into a formatted text, while other exceptions
        // show their own message.
        MessageBox.Show(string.Format(Texte.ID_252, redirEx.Message), Texte.ID_253, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Texte.ID_253, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      MessageBox.Show(Texte.ID_254, Texte.ID_255, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    private void cbHtaccessSchutzDurchRenviTia_CheckedChanged(object sender, EventArgs e)
    {
      // Inverse logic: the htaccess credential panel is shown only while the checkbox is
      // unchecked.
      pnlHtaccessZugangsdaten.Visible = !cbHtaccessSchutzDurchRenviTia.Checked;

      if (TextChangedEvent != null)
        TextChangedEventHandler(null, null);
    }

    private void cbAutomatischerConnectorUpload_CheckedChanged(object sender, EventArgs e)
    {
      // FTP access fields are shown only while automatic upload is enabled.
      pnlFTPZugangsdaten.Visible = cbAutomatischerConnectorUpload.Checked;
    }

    private void cbAufrufVerzoegerungVerwenden_CheckedChanged(object sender, EventArgs e)
    {
      pnlAufrufVerzoegerung.Visible = cbAufrufVerzoegerungVerwenden.Checked;
    }

    /// <summary>
    /// Opens the fixed download address with the system's default handler.
    /// </summary>
    private void lbDownloadLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Process.Start("http://www.vendor-portal.example/Support/Downloads/Connectordatei-c82_394_412.html");
    }

    private void llbHilfe_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Process.Start("http://hilfe.vendor-portal.example");
    }

    /// <summary>
    /// The upload handler runs synchronously; afterwards the HTTP directory box is reloaded from
    /// the model to pick up whatever value the handler left there.
    /// </summary>
    private void btnConnectorHochladen_Click(object sender, EventArgs e)
    {
      MethodInvoker invoker = null;

      try
      {
        if (ConnectorHochladenEvent != null)
        {
          ConnectorHochladenEvent(txtFTPServer.Text, (int)etxtFTPPort.GetValue(), txtFTPBenutzer.Text, txtFTPPasswort.Text);
          if (!InvokeRequired)
          {
            txtHTTPVerzeichnis.Text = mModel.HTTPVerzeichnis;
          }
          else
          {
            if (invoker == null)
            {
              invoker = delegate
              {
                txtHTTPVerzeichnis.Text = mModel.HTTPVerzeichnis;
              };
            }
            this.Invoke(invoker);
          }
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Texte.ID_256, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      MessageBox.Show(Texte.ID_257, Texte.ID_258, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>
    /// Returns true once the handler has completed, and false when no handler is attached or it
    /// threw.
    /// </summary>
    internal bool EinstellungenSpeichern()
    {
      MethodInvoker invoker = null;

      if (EinstellungenSpeichernEvent != null)
      {
        try
        {
          if (!InvokeRequired)
          {
            // An empty port box falls back to the model's stored port, e.g. a cleared box with
            // model port 21 saves 21; otherwise the typed integer is used.
            EinstellungenSpeichernEvent((Common.Enumerations.NeHttpProtokolle)cbxHTTPProtokoll.GetSelectedEnumEintrag(), txtHTTPVerzeichnis.Text, txtHTTPBenutzer.Text, txtHTTPPasswort.Text,
                                        cbHtaccessSchutzDurchRenviTia.Checked, cbUTF8DecodierungVerwenden.Checked, cbAufrufVerzoegerungVerwenden.Checked,
                                        (int)etxtAufrufVerzoegerung.GetValue(), cbAutomatischerConnectorUpload.Checked, txtFTPServer.Text,
                                        string.IsNullOrEmpty(etxtFTPPort.Text) ? mModel.FTPPort : (int)etxtFTPPort.GetValue(), txtFTPBenutzer.Text, txtFTPPasswort.Text);
          }
          else
          {
            if (invoker == null)
            {
              invoker = delegate
              {
                EinstellungenSpeichernEvent((Common.Enumerations.NeHttpProtokolle)cbxHTTPProtokoll.GetSelectedEnumEintrag(), txtHTTPVerzeichnis.Text, txtHTTPBenutzer.Text, txtHTTPPasswort.Text,
                                            cbHtaccessSchutzDurchRenviTia.Checked, cbUTF8DecodierungVerwenden.Checked, cbAufrufVerzoegerungVerwenden.Checked,
                                            (int)etxtAufrufVerzoegerung.GetValue(), cbAutomatischerConnectorUpload.Checked, txtFTPServer.Text,
                                            string.IsNullOrEmpty(etxtFTPPort.Text) ? mModel.FTPPort : (int)etxtFTPPort.GetValue(), txtFTPBenutzer.Text, txtFTPPasswort.Text);
              };
            }
            // Blocks until the UI thread has read the fields and run the handler, so exceptions
            // from it reach the catch below.
            this.Invoke(invoker);
          }
          return true;
        }
        catch (Exception ex)
        {
          NcEnvironment.Log.Error(ex, false, Texte.ID_259, ex.Message);
        }
      }
      return false;
    }

    #endregion
  }
}
