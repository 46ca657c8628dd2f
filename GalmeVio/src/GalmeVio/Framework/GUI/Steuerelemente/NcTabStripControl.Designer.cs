namespace GalmeVio.Framework.GUI.Steuerelemente
{
    partial class NcTabStripControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Bereinigt alle verwendeten Ressourcen.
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
            this.tsTabStrip = new NcTabStrip();
            this.pnlTab = new NcPanel(this.components);
            this.SuspendLayout();
            // 
            // tsTabStrip
            // 
            this.tsTabStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.tsTabStrip.DrawBoarderIfNotSelected = true;
            this.tsTabStrip.FlipButtons = false;
            this.tsTabStrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tsTabStrip.HotTextColor = System.Drawing.SystemColors.ControlText;
            this.tsTabStrip.HoverBackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.tsTabStrip.Location = new System.Drawing.Point(0, 0);
            this.tsTabStrip.Name = "tsTabStrip";
            this.tsTabStrip.RenderStyle = System.Windows.Forms.ToolStripRenderMode.Custom;
            this.tsTabStrip.SelectedBackgroundColor = System.Drawing.SystemColors.Control;
            this.tsTabStrip.SelectedFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tsTabStrip.SelectedTab = null;
            this.tsTabStrip.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(40)))), ((int)(((byte)(20)))));
            this.tsTabStrip.Size = new System.Drawing.Size(800, 25);
            this.tsTabStrip.TabIndex = 0;
            this.tsTabStrip.UnselectedBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(231)))), ((int)(((byte)(184)))));
            this.tsTabStrip.UseVisualStyles = false;
            // 
            // pnlTab
            // 
            this.pnlTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTab.EmbeddedHelpIDs = null;
            this.pnlTab.HelpID = null;
            this.pnlTab.Location = new System.Drawing.Point(0, 25);
            this.pnlTab.Name = "pnlTab";
            this.pnlTab.Size = new System.Drawing.Size(800, 474);
            this.pnlTab.TabIndex = 1;
            // 
            // NcTabStripControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlTab);
            this.Controls.Add(this.tsTabStrip);
            this.Name = "NcTabStripControl";
            this.Size = new System.Drawing.Size(800, 499);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NcTabStrip tsTabStrip;
        private NcPanel pnlTab;
    }
}
