using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.GUI.Steuerelemente;
namespace GalmeVio.Filter.Vorlagen
{
    public partial class NcVorlagenIE
    {
        /// <summary>
        /// Pflichtfeld für den Designer.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcVorlagenIE));
            this.cbxVorlagen = new GalmeVio.Framework.GUI.Steuerelemente.NcComboBox();
            this.lbVorlagen = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.cbStandardVorlageVerwenden = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.pnlVorlagen = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.hbtnVorlage = new global::GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.pnlVorlagenEinstellungen = new GalmeVio.Framework.GUI.Steuerelemente.NcPanel(this.components);
            this.pnlEinstellungen.SuspendLayout();
            this.pnlVorlagen.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlEinstellungen
            // 
            this.pnlEinstellungen.Controls.Add(this.pnlVorlagenEinstellungen);
            this.pnlEinstellungen.Controls.Add(this.pnlVorlagen);
            resources.ApplyResources(this.pnlEinstellungen, "pnlEinstellungen");
            // 
            // cbxVorlagen
            // 
            this.cbxVorlagen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxVorlagen.EmbeddedHelpIDs = null;
            this.cbxVorlagen.EnumTyp = null;
            this.cbxVorlagen.FormattingEnabled = true;
            this.cbxVorlagen.HelpID = null;
            resources.ApplyResources(this.cbxVorlagen, "cbxVorlagen");
            this.cbxVorlagen.Name = "cbxVorlagen";
            this.cbxVorlagen.SelectedIndexChanged += new System.EventHandler(this.cbxVorlagen_SelectedIndexChanged);
            // 
            // lbVorlagen
            // 
            resources.ApplyResources(this.lbVorlagen, "lbVorlagen");
            this.lbVorlagen.EmbeddedHelpIDs = null;
            this.lbVorlagen.HelpID = null;
            this.lbVorlagen.Name = "lbVorlagen";
            // 
            // cbStandardVorlageVerwenden
            // 
            resources.ApplyResources(this.cbStandardVorlageVerwenden, "cbStandardVorlageVerwenden");
            this.cbStandardVorlageVerwenden.EmbeddedHelpIDs = null;
            this.cbStandardVorlageVerwenden.HelpID = null;
            this.cbStandardVorlageVerwenden.Name = "cbStandardVorlageVerwenden";
            this.cbStandardVorlageVerwenden.UseVisualStyleBackColor = true;
            this.cbStandardVorlageVerwenden.CheckedChanged += new System.EventHandler(this.cbStandardVorlageVerwenden_CheckedChanged);
            // 
            // pnlVorlagen
            // 
            this.pnlVorlagen.Controls.Add(this.hbtnVorlage);
            this.pnlVorlagen.Controls.Add(this.cbxVorlagen);
            this.pnlVorlagen.Controls.Add(this.cbStandardVorlageVerwenden);
            this.pnlVorlagen.Controls.Add(this.lbVorlagen);
            resources.ApplyResources(this.pnlVorlagen, "pnlVorlagen");
            this.pnlVorlagen.EmbeddedHelpIDs = null;
            this.pnlVorlagen.HelpID = null;
            this.pnlVorlagen.Name = "pnlVorlagen";
            this.pnlVorlagen.OnlineHelpID = "76c0cab0-75b1-4a27-983c-7e9558bd3f8d";
            // 
            // hbtnVorlage
            // 
            resources.ApplyResources(this.hbtnVorlage, "hbtnVorlage");
            this.hbtnVorlage.EmbeddedHelpIDs = new string[] {
        "TD_0099"};
            this.hbtnVorlage.FlatAppearance.BorderSize = 0;
            this.hbtnVorlage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnVorlage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnVorlage.HelpID = "";
            this.hbtnVorlage.Name = "hbtnVorlage";
            this.hbtnVorlage.OnlineHelpID = "7cdd1ed1-c17b-495c-8437-cca759d6d30d";
            this.hbtnVorlage.UseVisualStyleBackColor = true;
            // 
            // pnlVorlagenEinstellungen
            // 
            resources.ApplyResources(this.pnlVorlagenEinstellungen, "pnlVorlagenEinstellungen");
            this.pnlVorlagenEinstellungen.EmbeddedHelpIDs = null;
            this.pnlVorlagenEinstellungen.HelpID = null;
            this.pnlVorlagenEinstellungen.Name = "pnlVorlagenEinstellungen";
            this.pnlVorlagenEinstellungen.OnlineHelpID = "24e90869-3f2a-472c-98fd-9f805a547c12";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "NcVorlagenIE";
            this.pnlEinstellungen.ResumeLayout(false);
            this.pnlVorlagen.ResumeLayout(false);
            this.pnlVorlagen.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private NcComboBox cbxVorlagen;
        private NcLabel lbVorlagen;
        private NcCheckBox cbStandardVorlageVerwenden;
        private NcPanel pnlVorlagen;
        protected NcPanel pnlVorlagenEinstellungen;
        private global::GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnVorlage;

    }
}
