namespace GalmeVio.Framework.GUI.Textkonfigurator2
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcTextKonfiguratorView));
            this.btnLoescheVariable = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.pnlMatchcodeEinstellungen = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.gbxDecimalTrenner = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.rbKomma = new GalmeVio.Framework.GUI.Steuerelemente.NcRadioButton(this.components);
            this.rbPunkt = new GalmeVio.Framework.GUI.Steuerelemente.NcRadioButton(this.components);
            this.ncGroupBox1 = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.lbZeichenbegrenzung = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.nudZeichenBegrenzung = new System.Windows.Forms.NumericUpDown();
            this.gbxSchriftFormatierung = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.rbKlein = new GalmeVio.Framework.GUI.Steuerelemente.NcRadioButton(this.components);
            this.rbGross = new GalmeVio.Framework.GUI.Steuerelemente.NcRadioButton(this.components);
            this.rbNormal = new GalmeVio.Framework.GUI.Steuerelemente.NcRadioButton(this.components);
            this.lbxVariablen = new GalmeVio.Framework.GUI.Steuerelemente.NcListBox(this.components);
            this.btnAddVariable = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.rtxText = new GalmeVio.Framework.GUI.Steuerelemente.NcRichTextBox(this.components);
            this.pnlMatchcodeEinstellungen.SuspendLayout();
            this.gbxDecimalTrenner.SuspendLayout();
            this.ncGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudZeichenBegrenzung)).BeginInit();
            this.gbxSchriftFormatierung.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnLoescheVariable
            // 
            this.btnLoescheVariable.EmbeddedHelpIDs = null;
            this.btnLoescheVariable.HelpID = null;
            resources.ApplyResources(this.btnLoescheVariable, "btnLoescheVariable");
            this.btnLoescheVariable.Name = "btnLoescheVariable";
            this.btnLoescheVariable.ToolTipText = "Variable löschen";
            this.btnLoescheVariable.UseVisualStyleBackColor = true;
            this.btnLoescheVariable.Click += new System.EventHandler(this.btnLoescheVariable_Click);
            // 
            // pnlMatchcodeEinstellungen
            // 
            this.pnlMatchcodeEinstellungen.Controls.Add(this.gbxDecimalTrenner);
            this.pnlMatchcodeEinstellungen.Controls.Add(this.ncGroupBox1);
            this.pnlMatchcodeEinstellungen.Controls.Add(this.gbxSchriftFormatierung);
            this.pnlMatchcodeEinstellungen.EmbeddedHelpIDs = null;
            this.pnlMatchcodeEinstellungen.HelpID = null;
            resources.ApplyResources(this.pnlMatchcodeEinstellungen, "pnlMatchcodeEinstellungen");
            this.pnlMatchcodeEinstellungen.Name = "pnlMatchcodeEinstellungen";
            this.pnlMatchcodeEinstellungen.OnlineHelpID = "ad137cc5-a91d-43b8-871c-97efc9c095c6";
            // 
            // gbxDecimalTrenner
            // 
            this.gbxDecimalTrenner.Controls.Add(this.rbKomma);
            this.gbxDecimalTrenner.Controls.Add(this.rbPunkt);
            this.gbxDecimalTrenner.EmbeddedHelpIDs = null;
            this.gbxDecimalTrenner.HelpID = null;
            resources.ApplyResources(this.gbxDecimalTrenner, "gbxDecimalTrenner");
            this.gbxDecimalTrenner.Name = "gbxDecimalTrenner";
            this.gbxDecimalTrenner.TabStop = false;
            // 
            // rbKomma
            // 
            resources.ApplyResources(this.rbKomma, "rbKomma");
            this.rbKomma.EmbeddedHelpIDs = null;
            this.rbKomma.HelpID = null;
            this.rbKomma.Name = "rbKomma";
            this.rbKomma.TabStop = true;
            this.rbKomma.UseVisualStyleBackColor = true;
            this.rbKomma.CheckedChanged += new System.EventHandler(this.TextChangedEventHandler);
            this.rbKomma.Click += new System.EventHandler(this.rbKomma_Click);
            // 
            // rbPunkt
            // 
            resources.ApplyResources(this.rbPunkt, "rbPunkt");
            this.rbPunkt.EmbeddedHelpIDs = null;
            this.rbPunkt.HelpID = null;
            this.rbPunkt.Name = "rbPunkt";
            this.rbPunkt.TabStop = true;
            this.rbPunkt.UseVisualStyleBackColor = true;
            this.rbPunkt.CheckedChanged += new System.EventHandler(this.TextChangedEventHandler);
            this.rbPunkt.Click += new System.EventHandler(this.rbPunkt_Click);
            // 
            // ncGroupBox1
            // 
            this.ncGroupBox1.Controls.Add(this.lbZeichenbegrenzung);
            this.ncGroupBox1.Controls.Add(this.nudZeichenBegrenzung);
            this.ncGroupBox1.EmbeddedHelpIDs = null;
            this.ncGroupBox1.HelpID = null;
            resources.ApplyResources(this.ncGroupBox1, "ncGroupBox1");
            this.ncGroupBox1.Name = "ncGroupBox1";
            this.ncGroupBox1.TabStop = false;
            this.ncGroupBox1.ToolTipText = "Ist die Begrenzung der Zeichen auf \'0\' gestellt, dann wird der Inhalt der Variable" +
                "n in voller Länge übertragen.";
            // 
            // lbZeichenbegrenzung
            // 
            resources.ApplyResources(this.lbZeichenbegrenzung, "lbZeichenbegrenzung");
            this.lbZeichenbegrenzung.EmbeddedHelpIDs = null;
            this.lbZeichenbegrenzung.HelpID = null;
            this.lbZeichenbegrenzung.Name = "lbZeichenbegrenzung";
            this.lbZeichenbegrenzung.ToolTipText = "Ist die Begrenzung der Zeichen auf \'0\' gestellt, dann wird der Inhalt der Variable" +
                "n in voller Länge übertragen.";
            // 
            // nudZeichenBegrenzung
            // 
            resources.ApplyResources(this.nudZeichenBegrenzung, "nudZeichenBegrenzung");
            this.nudZeichenBegrenzung.Maximum = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.nudZeichenBegrenzung.Name = "nudZeichenBegrenzung";
            this.nudZeichenBegrenzung.ValueChanged += new System.EventHandler(this.nudZeichenBegrenzung_ValueChanged);
            this.nudZeichenBegrenzung.Click += new System.EventHandler(this.nudZeichenBegrenzung_Click);
            // 
            // gbxSchriftFormatierung
            // 
            this.gbxSchriftFormatierung.Controls.Add(this.rbKlein);
            this.gbxSchriftFormatierung.Controls.Add(this.rbGross);
            this.gbxSchriftFormatierung.Controls.Add(this.rbNormal);
            this.gbxSchriftFormatierung.EmbeddedHelpIDs = null;
            this.gbxSchriftFormatierung.HelpID = null;
            resources.ApplyResources(this.gbxSchriftFormatierung, "gbxSchriftFormatierung");
            this.gbxSchriftFormatierung.Name = "gbxSchriftFormatierung";
            this.gbxSchriftFormatierung.TabStop = false;
            // 
            // rbKlein
            // 
            resources.ApplyResources(this.rbKlein, "rbKlein");
            this.rbKlein.EmbeddedHelpIDs = null;
            this.rbKlein.HelpID = null;
            this.rbKlein.Name = "rbKlein";
            this.rbKlein.UseVisualStyleBackColor = true;
            this.rbKlein.CheckedChanged += new System.EventHandler(this.TextChangedEventHandler);
            this.rbKlein.Click += new System.EventHandler(this.rbKlein_Click);
            // 
            // rbGross
            // 
            resources.ApplyResources(this.rbGross, "rbGross");
            this.rbGross.EmbeddedHelpIDs = null;
            this.rbGross.HelpID = null;
            this.rbGross.Name = "rbGross";
            this.rbGross.UseVisualStyleBackColor = true;
            this.rbGross.CheckedChanged += new System.EventHandler(this.TextChangedEventHandler);
            this.rbGross.Click += new System.EventHandler(this.rbGross_Click);
            // 
            // rbNormal
            // 
            resources.ApplyResources(this.rbNormal, "rbNormal");
            this.rbNormal.Checked = true;
            this.rbNormal.EmbeddedHelpIDs = null;
            this.rbNormal.HelpID = null;
            this.rbNormal.Name = "rbNormal";
            this.rbNormal.TabStop = true;
            this.rbNormal.UseVisualStyleBackColor = true;
            this.rbNormal.CheckedChanged += new System.EventHandler(this.TextChangedEventHandler);
            this.rbNormal.Click += new System.EventHandler(this.rbNormal_Click);
            // 
            // lbxVariablen
            // 
            this.lbxVariablen.EmbeddedHelpIDs = null;
            this.lbxVariablen.FormattingEnabled = true;
            this.lbxVariablen.HelpID = null;
            resources.ApplyResources(this.lbxVariablen, "lbxVariablen");
            this.lbxVariablen.Name = "lbxVariablen";
            this.lbxVariablen.DoubleClick += new System.EventHandler(this.lbxVariablen_DoubleClick);
            // 
            // btnAddVariable
            // 
            this.btnAddVariable.EmbeddedHelpIDs = null;
            this.btnAddVariable.HelpID = null;
            resources.ApplyResources(this.btnAddVariable, "btnAddVariable");
            this.btnAddVariable.Name = "btnAddVariable";
            this.btnAddVariable.UseVisualStyleBackColor = true;
            this.btnAddVariable.Click += new System.EventHandler(this.btnAddVariable_Click);
            // 
            // rtxText
            // 
            this.rtxText.EmbeddedHelpIDs = null;
            this.rtxText.HelpID = null;
            resources.ApplyResources(this.rtxText, "rtxText");
            this.rtxText.Name = "rtxText";
            this.rtxText.Click += new System.EventHandler(this.rtxText_Click);
            this.rtxText.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            this.rtxText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtxText_KeyDown);
            // 
            // NcTextKonfiguratorView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnLoescheVariable);
            this.Controls.Add(this.pnlMatchcodeEinstellungen);
            this.Controls.Add(this.lbxVariablen);
            this.Controls.Add(this.btnAddVariable);
            this.Controls.Add(this.rtxText);
            this.Name = "NcTextKonfiguratorView";
            this.Load += new System.EventHandler(this.NcTextKonfiguratorView_Load);
            this.pnlMatchcodeEinstellungen.ResumeLayout(false);
            this.gbxDecimalTrenner.ResumeLayout(false);
            this.gbxDecimalTrenner.PerformLayout();
            this.ncGroupBox1.ResumeLayout(false);
            this.ncGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudZeichenBegrenzung)).EndInit();
            this.gbxSchriftFormatierung.ResumeLayout(false);
            this.gbxSchriftFormatierung.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GalmeVio.Framework.GUI.Steuerelemente.NcPanel pnlMatchcodeEinstellungen;
        public GalmeVio.Framework.GUI.Steuerelemente.NcRichTextBox rtxText;
        public GalmeVio.Framework.GUI.Steuerelemente.NcButton btnAddVariable;
        public GalmeVio.Framework.GUI.Steuerelemente.NcListBox lbxVariablen;
        public GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox gbxSchriftFormatierung;
        public GalmeVio.Framework.GUI.Steuerelemente.NcRadioButton rbKlein;
        public GalmeVio.Framework.GUI.Steuerelemente.NcRadioButton rbGross;
        public GalmeVio.Framework.GUI.Steuerelemente.NcRadioButton rbNormal;
        public GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbZeichenbegrenzung;
        public System.Windows.Forms.NumericUpDown nudZeichenBegrenzung;
        public GalmeVio.Framework.GUI.Steuerelemente.NcButton btnLoescheVariable;
        private GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox ncGroupBox1;
        private GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox gbxDecimalTrenner;
        private GalmeVio.Framework.GUI.Steuerelemente.NcRadioButton rbPunkt;
        private GalmeVio.Framework.GUI.Steuerelemente.NcRadioButton rbKomma;
    }
}
