namespace GalmeVio.Framework.Konfiguratoren.EmailKontenKonfigurator
{
    partial class NcEmailKontoSelektor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcEmailKontoSelektor));
            this.cbxEmailKonten = new GalmeVio.Framework.GUI.Steuerelemente.NcComboBox();
            this.btnKonfigurator = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.SuspendLayout();
            // 
            // cbxEmailKonten
            // 
            resources.ApplyResources(this.cbxEmailKonten, "cbxEmailKonten");
            this.cbxEmailKonten.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEmailKonten.EmbeddedHelpIDs = null;
            this.cbxEmailKonten.EnumTyp = null;
            this.cbxEmailKonten.FormattingEnabled = true;
            this.cbxEmailKonten.HelpID = null;
            this.cbxEmailKonten.Name = "cbxEmailKonten";
            // 
            // btnKonfigurator
            // 
            resources.ApplyResources(this.btnKonfigurator, "btnKonfigurator");
            this.btnKonfigurator.EmbeddedHelpIDs = null;
            this.btnKonfigurator.HelpID = null;
            this.btnKonfigurator.Name = "btnKonfigurator";
            this.btnKonfigurator.UseVisualStyleBackColor = true;
            this.btnKonfigurator.Click += new System.EventHandler(this.btnKonfigurator_Click);
            // 
            // NcEmailKontoSelektor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnKonfigurator);
            this.Controls.Add(this.cbxEmailKonten);
            this.Name = "NcEmailKontoSelektor";
            this.Load += new System.EventHandler(this.NcEmailKontoSelektor_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private GUI.Steuerelemente.NcComboBox cbxEmailKonten;
        private GUI.Steuerelemente.NcButton btnKonfigurator;
    }
}
