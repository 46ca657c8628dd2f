#region Using Directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.Steuerelemente;

#endregion

namespace GalmeVio.Framework.Einstellungen
{
    partial class NcAllgemeineEinstellungen
    {
        #region Erzeugter Quellcode

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager mRes = new System.ComponentModel.ComponentResourceManager(typeof(NcAllgemeineEinstellungen));
            this.gbxMinimieren = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.cbMinimiertStarten = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.cbxMinimieren = new GalmeVio.Framework.GUI.Steuerelemente.NcComboBox();
            this.lbMinimieren = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.gbxPlatzierungTabs = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.cbxPlatzierungReiter = new GalmeVio.Framework.GUI.Steuerelemente.NcComboBox();
            this.lbPlatzierungReiter = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.hbtnMinimieren = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.hbtnMinimiertStarten = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.hbtnReiter = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.pnlEinstellungen.SuspendLayout();
            this.gbxMinimieren.SuspendLayout();
            this.gbxPlatzierungTabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlEinstellungen
            // 
            this.pnlEinstellungen.Controls.Add(this.hbtnReiter);
            this.pnlEinstellungen.Controls.Add(this.hbtnMinimiertStarten);
            this.pnlEinstellungen.Controls.Add(this.hbtnMinimieren);
            this.pnlEinstellungen.Controls.Add(this.gbxPlatzierungTabs);
            this.pnlEinstellungen.Controls.Add(this.gbxMinimieren);
            mRes.ApplyResources(this.pnlEinstellungen, "pnlEinstellungen");
            // 
            // gbxMinimieren
            // 
            this.gbxMinimieren.Controls.Add(this.cbMinimiertStarten);
            this.gbxMinimieren.Controls.Add(this.cbxMinimieren);
            this.gbxMinimieren.Controls.Add(this.lbMinimieren);
            this.gbxMinimieren.EmbeddedHelpIDs = null;
            this.gbxMinimieren.HelpID = "t_1721";
            mRes.ApplyResources(this.gbxMinimieren, "gbxMinimieren");
            this.gbxMinimieren.Name = "gbxMinimieren";
            this.gbxMinimieren.TabStop = false;
            // 
            // cbMinimiertStarten
            // 
            mRes.ApplyResources(this.cbMinimiertStarten, "cbMinimiertStarten");
            this.cbMinimiertStarten.EmbeddedHelpIDs = null;
            this.cbMinimiertStarten.HelpID = null;
            this.cbMinimiertStarten.Name = "cbMinimiertStarten";
            this.cbMinimiertStarten.UseVisualStyleBackColor = true;
            // 
            // cbxMinimieren
            // 
            this.cbxMinimieren.ComboBoxTyp = GalmeVio.Framework.GUI.Steuerelemente.NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxMinimieren.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMinimieren.EmbeddedHelpIDs = null;
            this.cbxMinimieren.EnumTyp = null;
            this.cbxMinimieren.FormattingEnabled = true;
            this.cbxMinimieren.HelpID = null;
            mRes.ApplyResources(this.cbxMinimieren, "cbxMinimieren");
            this.cbxMinimieren.Name = "cbxMinimieren";
            // 
            // lbMinimieren
            // 
            mRes.ApplyResources(this.lbMinimieren, "lbMinimieren");
            this.lbMinimieren.EmbeddedHelpIDs = null;
            this.lbMinimieren.HelpID = null;
            this.lbMinimieren.Name = "lbMinimieren";
            // 
            // gbxPlatzierungTabs
            // 
            this.gbxPlatzierungTabs.Controls.Add(this.cbxPlatzierungReiter);
            this.gbxPlatzierungTabs.Controls.Add(this.lbPlatzierungReiter);
            this.gbxPlatzierungTabs.EmbeddedHelpIDs = null;
            this.gbxPlatzierungTabs.HelpID = "t_1721";
            mRes.ApplyResources(this.gbxPlatzierungTabs, "gbxPlatzierungTabs");
            this.gbxPlatzierungTabs.Name = "gbxPlatzierungTabs";
            this.gbxPlatzierungTabs.TabStop = false;
            // 
            // cbxPlatzierungReiter
            // 
            this.cbxPlatzierungReiter.ComboBoxTyp = GalmeVio.Framework.GUI.Steuerelemente.NcComboBox.NeComboBoxTyp.EnumComboBox;
            this.cbxPlatzierungReiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPlatzierungReiter.EmbeddedHelpIDs = null;
            this.cbxPlatzierungReiter.EnumTyp = null;
            this.cbxPlatzierungReiter.FormattingEnabled = true;
            this.cbxPlatzierungReiter.HelpID = null;
            mRes.ApplyResources(this.cbxPlatzierungReiter, "cbxPlatzierungReiter");
            this.cbxPlatzierungReiter.Name = "cbxPlatzierungReiter";
            // 
            // lbPlatzierungReiter
            // 
            mRes.ApplyResources(this.lbPlatzierungReiter, "lbPlatzierungReiter");
            this.lbPlatzierungReiter.EmbeddedHelpIDs = null;
            this.lbPlatzierungReiter.HelpID = null;
            this.lbPlatzierungReiter.Name = "lbPlatzierungReiter";
            // 
            // hbtnMinimieren
            // 
            mRes.ApplyResources(this.hbtnMinimieren, "hbtnMinimieren");
            this.hbtnMinimieren.EmbeddedHelpIDs = null;
            this.hbtnMinimieren.FlatAppearance.BorderSize = 0;
            this.hbtnMinimieren.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnMinimieren.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnMinimieren.HelpID = null;
            this.hbtnMinimieren.Name = "hbtnMinimieren";
            this.hbtnMinimieren.OnlineHelpID = "dd80abe7-31d1-4226-a49b-800a94800c8c";
            this.hbtnMinimieren.UseVisualStyleBackColor = true;
            // 
            // hbtnMinimiertStarten
            // 
            mRes.ApplyResources(this.hbtnMinimiertStarten, "hbtnMinimiertStarten");
            this.hbtnMinimiertStarten.EmbeddedHelpIDs = null;
            this.hbtnMinimiertStarten.FlatAppearance.BorderSize = 0;
            this.hbtnMinimiertStarten.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnMinimiertStarten.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnMinimiertStarten.HelpID = null;
            this.hbtnMinimiertStarten.Name = "hbtnMinimiertStarten";
            this.hbtnMinimiertStarten.OnlineHelpID = "485ea5b4-2238-4a61-a176-c6e76b0876fb";
            this.hbtnMinimiertStarten.UseVisualStyleBackColor = true;
            // 
            // hbtnReiter
            // 
            mRes.ApplyResources(this.hbtnReiter, "hbtnReiter");
            this.hbtnReiter.EmbeddedHelpIDs = null;
            this.hbtnReiter.FlatAppearance.BorderSize = 0;
            this.hbtnReiter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnReiter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnReiter.HelpID = null;
            this.hbtnReiter.Name = "hbtnReiter";
            this.hbtnReiter.OnlineHelpID = "dd76ca24-7744-49c2-a5ce-aaf8cf25092c";
            this.hbtnReiter.UseVisualStyleBackColor = true;
            // 
            // NcAllgemeineEinstellungen
            // 
            mRes.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "NcAllgemeineEinstellungen";
            this.pnlEinstellungen.ResumeLayout(false);
            this.pnlEinstellungen.PerformLayout();
            this.gbxMinimieren.ResumeLayout(false);
            this.gbxMinimieren.PerformLayout();
            this.gbxPlatzierungTabs.ResumeLayout(false);
            this.gbxPlatzierungTabs.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        #region Felder

        NcGroupBox gbxMinimieren;
        NcLabel lbMinimieren;
        NcComboBox cbxMinimieren;
        NcCheckBox cbMinimiertStarten;

        NcGroupBox gbxPlatzierungTabs;
        NcComboBox cbxPlatzierungReiter;
        NcLabel lbPlatzierungReiter;

        private NcHelpButton hbtnReiter;
        private NcHelpButton hbtnMinimiertStarten;
        private NcHelpButton hbtnMinimieren;


        #endregion
    }
}
