namespace GalmeVio.Framework.Konfiguration
{
	partial class NcNeueInterfaceItemGroup
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcNeueInterfaceItemGroup));
            this.txtName = new GalmeVio.Framework.GUI.Steuerelemente.NcTextBox(this.components);
            this.lbBeschreibung = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.btnOK = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.btnAbbrechen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.SuspendLayout();
            // 
            // txtName
            // 
            this.txtName.EmbeddedHelpIDs = null;
            this.txtName.HelpID = null;
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            // 
            // lbBeschreibung
            // 
            resources.ApplyResources(this.lbBeschreibung, "lbBeschreibung");
            this.lbBeschreibung.EmbeddedHelpIDs = null;
            this.lbBeschreibung.HelpID = null;
            this.lbBeschreibung.Name = "lbBeschreibung";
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
            // btnAbbrechen
            // 
            this.btnAbbrechen.EmbeddedHelpIDs = null;
            this.btnAbbrechen.HelpID = null;
            resources.ApplyResources(this.btnAbbrechen, "btnAbbrechen");
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // NcNeueInterfaceItemGroup
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lbBeschreibung);
            this.Controls.Add(this.txtName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NcNeueInterfaceItemGroup";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
       

		#endregion

        private GUI.Steuerelemente.NcTextBox txtName;
        private GUI.Steuerelemente.NcLabel lbBeschreibung;
        private GUI.Steuerelemente.NcButton btnOK;
        private GUI.Steuerelemente.NcButton btnAbbrechen;
	}
}
