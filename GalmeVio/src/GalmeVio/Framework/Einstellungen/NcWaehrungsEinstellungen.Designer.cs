using System;
using System.Collections.Generic;

using GalmeVio.Filter;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.Einstellungen
{
    public partial class NcWaehrungsEinstellungen : GalmeVio.Framework.Filter.Export.NcFilterItemEinstellung
    {
        /// <summary> 
        /// Benötigte Designervariable.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcWaehrungsEinstellungen));
            this.gbxWaehrungskurse = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.rbWaehrungskurseVorgeben = new GalmeVio.Framework.GUI.Steuerelemente.NcRadioButton(this.components);
            this.rbWaehrungskurseTagesaktuellErmitteln = new GalmeVio.Framework.GUI.Steuerelemente.NcRadioButton(this.components);
            this.zgWaehrungskurse = new GalmeVio.Framework.GUI.Steuerelemente.NcZuweisungsGrid();
            this.hbtnKurseTagesaktuell = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.hbtnKurseVorgeben = new GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton();
            this.pnlEinstellungen.SuspendLayout();
            this.gbxWaehrungskurse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zgWaehrungskurse)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlEinstellungen
            // 
            this.pnlEinstellungen.Controls.Add(this.hbtnKurseVorgeben);
            this.pnlEinstellungen.Controls.Add(this.hbtnKurseTagesaktuell);
            this.pnlEinstellungen.Controls.Add(this.zgWaehrungskurse);
            this.pnlEinstellungen.Controls.Add(this.gbxWaehrungskurse);
            resources.ApplyResources(this.pnlEinstellungen, "pnlEinstellungen");
            // 
            // gbxWaehrungskurse
            // 
            this.gbxWaehrungskurse.Controls.Add(this.rbWaehrungskurseVorgeben);
            this.gbxWaehrungskurse.Controls.Add(this.rbWaehrungskurseTagesaktuellErmitteln);
            this.gbxWaehrungskurse.EmbeddedHelpIDs = null;
            this.gbxWaehrungskurse.HelpID = null;
            resources.ApplyResources(this.gbxWaehrungskurse, "gbxWaehrungskurse");
            this.gbxWaehrungskurse.Name = "gbxWaehrungskurse";
            this.gbxWaehrungskurse.TabStop = false;
            // 
            // rbWaehrungskurseVorgeben
            // 
            resources.ApplyResources(this.rbWaehrungskurseVorgeben, "rbWaehrungskurseVorgeben");
            this.rbWaehrungskurseVorgeben.EmbeddedHelpIDs = null;
            this.rbWaehrungskurseVorgeben.HelpID = null;
            this.rbWaehrungskurseVorgeben.Name = "rbWaehrungskurseVorgeben";
            this.rbWaehrungskurseVorgeben.TabStop = true;
            this.rbWaehrungskurseVorgeben.UseVisualStyleBackColor = true;
            this.rbWaehrungskurseVorgeben.CheckedChanged += new System.EventHandler(this.rbWaehrungskurseVorgeben_CheckedChanged);
            // 
            // rbWaehrungskurseTagesaktuellErmitteln
            // 
            resources.ApplyResources(this.rbWaehrungskurseTagesaktuellErmitteln, "rbWaehrungskurseTagesaktuellErmitteln");
            this.rbWaehrungskurseTagesaktuellErmitteln.EmbeddedHelpIDs = null;
            this.rbWaehrungskurseTagesaktuellErmitteln.HelpID = null;
            this.rbWaehrungskurseTagesaktuellErmitteln.Name = "rbWaehrungskurseTagesaktuellErmitteln";
            this.rbWaehrungskurseTagesaktuellErmitteln.TabStop = true;
            this.rbWaehrungskurseTagesaktuellErmitteln.UseVisualStyleBackColor = true;
            // 
            // zgWaehrungskurse
            // 
            this.zgWaehrungskurse.AllowUserToAddRows = false;
            this.zgWaehrungskurse.AllowUserToDeleteRows = false;
            this.zgWaehrungskurse.AllowUserToResizeRows = false;
            resources.ApplyResources(this.zgWaehrungskurse, "zgWaehrungskurse");
            this.zgWaehrungskurse.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.zgWaehrungskurse.DatensatzAuswahl = false;
            this.zgWaehrungskurse.DatensatzAuswahlStandardwert = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.zgWaehrungskurse.DefaultCellStyle = dataGridViewCellStyle1;
            this.zgWaehrungskurse.EmbeddedHelpIDs = null;
            this.zgWaehrungskurse.EnableHeadersVisualStyles = false;
            this.zgWaehrungskurse.HelpID = null;
            this.zgWaehrungskurse.MultiSelect = false;
            this.zgWaehrungskurse.Name = "zgWaehrungskurse";
            this.zgWaehrungskurse.Nummerierung = true;
            this.zgWaehrungskurse.OnlineHelpID = "fa214977-9420-44bd-b50c-9d610cfbeb8a";
            this.zgWaehrungskurse.RowHeadersVisible = false;
            this.zgWaehrungskurse.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            // 
            // hbtnKurseTagesaktuell
            // 
            resources.ApplyResources(this.hbtnKurseTagesaktuell, "hbtnKurseTagesaktuell");
            this.hbtnKurseTagesaktuell.EmbeddedHelpIDs = null;
            this.hbtnKurseTagesaktuell.FlatAppearance.BorderSize = 0;
            this.hbtnKurseTagesaktuell.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnKurseTagesaktuell.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnKurseTagesaktuell.HelpID = null;
            this.hbtnKurseTagesaktuell.Name = "hbtnKurseTagesaktuell";
            this.hbtnKurseTagesaktuell.OnlineHelpID = "acf9d49e-8236-43fd-ab01-82ac06436ce3";
            this.hbtnKurseTagesaktuell.UseVisualStyleBackColor = true;
            // 
            // hbtnKurseVorgeben
            // 
            resources.ApplyResources(this.hbtnKurseVorgeben, "hbtnKurseVorgeben");
            this.hbtnKurseVorgeben.EmbeddedHelpIDs = null;
            this.hbtnKurseVorgeben.FlatAppearance.BorderSize = 0;
            this.hbtnKurseVorgeben.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnKurseVorgeben.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(207)))), ((int)(((byte)(112)))));
            this.hbtnKurseVorgeben.HelpID = null;
            this.hbtnKurseVorgeben.Name = "hbtnKurseVorgeben";
            this.hbtnKurseVorgeben.OnlineHelpID = "f3ab2085-2463-4363-8518-42e49bdda42f";
            this.hbtnKurseVorgeben.UseVisualStyleBackColor = true;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.HelpID = "t_1751";
            this.Name = "NcWaehrungsEinstellungen";
            this.pnlEinstellungen.ResumeLayout(false);
            this.pnlEinstellungen.PerformLayout();
            this.gbxWaehrungskurse.ResumeLayout(false);
            this.gbxWaehrungskurse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zgWaehrungskurse)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox gbxWaehrungskurse;
        private GalmeVio.Framework.GUI.Steuerelemente.NcZuweisungsGrid zgWaehrungskurse;
        private GalmeVio.Framework.GUI.Steuerelemente.NcRadioButton rbWaehrungskurseTagesaktuellErmitteln;
        private GalmeVio.Framework.GUI.Steuerelemente.NcRadioButton rbWaehrungskurseVorgeben;
        private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnKurseVorgeben;
        private GalmeVio.Framework.GUI.Steuerelemente.NcHelpButton hbtnKurseTagesaktuell;

        public NcWaehrungsEinstellungen()
        {
            this.InitializeComponent();
        }

        private void rbWaehrungskurseVorgeben_CheckedChanged(object sender, EventArgs e)
        {
            zgWaehrungskurse.Visible = rbWaehrungskurseVorgeben.Checked;
        }

        public override void EventsRegistrieren()
        {
            rbWaehrungskurseTagesaktuellErmitteln.CheckedChanged += this.TextChangedEventHandler;
            rbWaehrungskurseVorgeben.CheckedChanged += this.TextChangedEventHandler;
            zgWaehrungskurse.TextChanged += this.TextChangedEventHandler;
        }

        public override void EventsDeRegistrieren()
        {
            rbWaehrungskurseTagesaktuellErmitteln.CheckedChanged -= this.TextChangedEventHandler;
            rbWaehrungskurseVorgeben.CheckedChanged -= this.TextChangedEventHandler;
            zgWaehrungskurse.TextChanged -= this.TextChangedEventHandler;
        }

        public override void StatusErmitteln()
        {
            this.Status = NeEinstellungenStatus.Vollstaendig;
        }

        public override void EinstellungenLaden()
        {
            NcPropEinstellungen lPropEinstellungen = new NcPropEinstellungen();

            if (lPropEinstellungen.WaehrungskurseTagesaktuellBestimmen)
            {
                rbWaehrungskurseTagesaktuellErmitteln.Checked = true;
            }
            else
            {
                rbWaehrungskurseVorgeben.Checked = true;
            }

            zgWaehrungskurse.Clear();
            IFormatProvider lCi = System.Globalization.CultureInfo.GetCultureInfo("en-GB").NumberFormat;
            List<Object> lLstKurse = new List<Object>();
            NcWaehrungenZuweisung lVazWaehrungen = null;
            NcZuweisungsItem lZitWaehrungsKurs = null;

            Dictionary<String, String> lWaehrungszuordnungen = new Dictionary<string, string>();
            lWaehrungszuordnungen.Add("GBP", "EUR");
            lWaehrungszuordnungen.Add("USD", "EUR");

            String lStrBezeichung;

            foreach (KeyValuePair<String, String> lKvp in lWaehrungszuordnungen)
            {
                lStrBezeichung = String.Format("{0}->{1}", lKvp.Key, lKvp.Value);

                lVazWaehrungen = new NcWaehrungenZuweisung();

                lVazWaehrungen.Name = lStrBezeichung;
                lVazWaehrungen.AusgangsWaehrung = lKvp.Key;
                lVazWaehrungen.ZielWaehrung = lKvp.Value;

                lZitWaehrungsKurs = new NcZuweisungsItem();
                lZitWaehrungsKurs.EditArt = NeEditArt.Double;
 
                if (lPropEinstellungen.WaehrungskurseZuordnung.ContainsKey(lStrBezeichung))
                {
                    lZitWaehrungsKurs.Value = Convert.ToDouble(lPropEinstellungen.WaehrungskurseZuordnung[lStrBezeichung],lCi);
                }
                else
                {
                    lZitWaehrungsKurs.Value = 1;
                }

                lVazWaehrungen.Waehrungskurs = lZitWaehrungsKurs;

                lLstKurse.Add(lVazWaehrungen);
            }

            zgWaehrungskurse.SetZuweisungen(lLstKurse);

            rbWaehrungskurseVorgeben_CheckedChanged(null,null);
        }

        public override void EinstellungenSpeichern()
        {
            NcPropEinstellungen lPropEinstellungen = new NcPropEinstellungen();

            lPropEinstellungen.WaehrungskurseTagesaktuellBestimmen = rbWaehrungskurseTagesaktuellErmitteln.Checked;

            IFormatProvider lCi = System.Globalization.CultureInfo.GetCultureInfo("en-GB").NumberFormat;
            Dictionary<String, String> lLstKurse = new Dictionary<String, String>();
            foreach (NcWaehrungenZuweisung lZawCur in zgWaehrungskurse.GetZuweisungen<NcWaehrungenZuweisung>())
            {
                if (!lLstKurse.ContainsKey(lZawCur.Name))
                {
                    lLstKurse.Add(lZawCur.Name, Convert.ToString(lZawCur.Waehrungskurs.Value,lCi));
                }
            }

            lPropEinstellungen.WaehrungskurseZuordnung = lLstKurse;

            GalmeVio.Framework.General.NcEnvironment.ProgrammEinstellungen = new NcPropEinstellungen();
        }
    }
}
