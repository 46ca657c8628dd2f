namespace GalmeVio.Framework.GUI.Textkonfigurator
{
    partial class NcTextKonfiguratorView
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcTextKonfiguratorView));
            this.btnVariableHinzufuegen = new System.Windows.Forms.Button();
            this.tvVariablen = new System.Windows.Forms.TreeView();
            this.rtbText = new System.Windows.Forms.RichTextBox();
            this.btnFunktionenHinzufuegen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnVariableHinzufuegen
            // 
            resources.ApplyResources(this.btnVariableHinzufuegen, "btnVariableHinzufuegen");
            this.btnVariableHinzufuegen.Name = "btnVariableHinzufuegen";
            this.btnVariableHinzufuegen.UseVisualStyleBackColor = true;
            this.btnVariableHinzufuegen.Click += new System.EventHandler(this.btnVariableHinzufuegen_Click);
            // 
            // tvVariablen
            // 
            resources.ApplyResources(this.tvVariablen, "tvVariablen");
            this.tvVariablen.Name = "tvVariablen";
            this.tvVariablen.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvVariablen_AfterSelect);
            this.tvVariablen.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tvVariablen_MouseDoubleClick);
            // 
            // rtbText
            // 
            resources.ApplyResources(this.rtbText, "rtbText");
            this.rtbText.Name = "rtbText";
            this.rtbText.TextChanged += new System.EventHandler(this.rtbText_TextChanged);
            // 
            // btnFunktionenHinzufuegen
            // 
            resources.ApplyResources(this.btnFunktionenHinzufuegen, "btnFunktionenHinzufuegen");
            this.btnFunktionenHinzufuegen.Name = "btnFunktionenHinzufuegen";
            this.btnFunktionenHinzufuegen.UseVisualStyleBackColor = true;
            this.btnFunktionenHinzufuegen.Click += new System.EventHandler(this.btnFunktionenHinzufuegen_Click);
            // 
            // NcTextKonfiguratorView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnFunktionenHinzufuegen);
            this.Controls.Add(this.rtbText);
            this.Controls.Add(this.tvVariablen);
            this.Controls.Add(this.btnVariableHinzufuegen);
            this.Name = "NcTextKonfiguratorView";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnVariableHinzufuegen;
        private System.Windows.Forms.TreeView tvVariablen;
        private System.Windows.Forms.RichTextBox rtbText;
        private System.Windows.Forms.Button btnFunktionenHinzufuegen;
    }
}
