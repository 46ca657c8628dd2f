namespace GalmeVio.Framework.Interface.DateiConnector {
  partial class NcDateiConnectorViewContainer {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcDateiConnectorViewContainer));
      this.pnlButtonleiste = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
      this.btnAbbrechen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
      this.btnOK = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
      this.pnlView = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
      this.pnlButtonleiste.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlButtonleiste
      // 
      this.pnlButtonleiste.Controls.Add(this.btnAbbrechen);
      this.pnlButtonleiste.Controls.Add(this.btnOK);
      resources.ApplyResources(this.pnlButtonleiste, "pnlButtonleiste");
      this.pnlButtonleiste.EmbeddedHelpIDs = null;
      this.pnlButtonleiste.HelpID = null;
      this.pnlButtonleiste.Name = "pnlButtonleiste";
      // 
      // btnAbbrechen
      // 
      this.btnAbbrechen.EmbeddedHelpIDs = null;
      this.btnAbbrechen.HelpID = null;
      resources.ApplyResources(this.btnAbbrechen, "btnAbbrechen");
      this.btnAbbrechen.Name = "btnAbbrechen";
      this.btnAbbrechen.UseVisualStyleBackColor = true;
      this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
      // 
      // btnOK
      // 
      this.btnOK.EmbeddedHelpIDs = null;
      this.btnOK.HelpID = null;
      resources.ApplyResources(this.btnOK, "btnOK");
      this.btnOK.Name = "btnOK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // pnlView
      // 
      resources.ApplyResources(this.pnlView, "pnlView");
      this.pnlView.EmbeddedHelpIDs = null;
      this.pnlView.HelpID = null;
      this.pnlView.Name = "pnlView";
      // 
      // NcDateiConnectorViewContainer
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.pnlView);
      this.Controls.Add(this.pnlButtonleiste);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "NcDateiConnectorViewContainer";
      this.ShowInTaskbar = false;
      this.pnlButtonleiste.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private GUI.Steuerelemente.NcPanel pnlButtonleiste;
    private GUI.Steuerelemente.NcButton btnOK;
    private GUI.Steuerelemente.NcButton btnAbbrechen;
    private GUI.Steuerelemente.NcPanel pnlView;
  }
}
