namespace GalmeVio.Framework.GUI.Steuerelemente.CustomDialog
{
    public partial class NcCustomDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            pbxSymbol = new NcPictureBox(components);
            ((System.ComponentModel.ISupportInitialize)(this.pbxSymbol)).BeginInit();
            this.SuspendLayout();
            // 
            // pbxSymbol
            // 
            this.pbxSymbol.BackColor = System.Drawing.SystemColors.Window;
            this.pbxSymbol.EmbeddedHelpIDs = null;
            this.pbxSymbol.HelpID = null;
            this.pbxSymbol.Location = new System.Drawing.Point(25, 35);
            this.pbxSymbol.Name = "pbxSymbol";
            this.pbxSymbol.Size = new System.Drawing.Size(32, 32);
            this.pbxSymbol.TabIndex = 0;
            this.pbxSymbol.TabStop = false;
            // 
            // NcCustomDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 152);
            this.Controls.Add(this.pbxSymbol);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NcCustomDialog";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NcCustomForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NcCustomDialog_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pbxSymbol)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private NcPictureBox pbxSymbol;
    }
}
