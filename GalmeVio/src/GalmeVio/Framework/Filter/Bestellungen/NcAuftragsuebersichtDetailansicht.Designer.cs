namespace GalmeVio.Framework.Filter.Bestellungen
{
    partial class NcAuftragsuebersichtDetailansicht
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbRAName;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbRAFirma;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbRAStrasse;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbRALandOrt;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbRATelefon;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbRAEmail;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbLAEmail;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbLATelefon;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbLALandOrt;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbLAStrasse;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbLAFirma;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbLAName;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbAuftragsNr;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbAuftragsNrText;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbAuftragsDatumText;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbAuftragsDatum;
        private GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox gbxAuftragsdaten;
        private GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox gbxRechnungsadresse;
        private GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox gbxLieferadresse;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbBezahlungText;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbBezahlung;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbVersandText;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbVersand;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbNettobetragText;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbNettobetrag;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbBruttobetragText;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbBruttobetrag;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbAuftragsNrExternText;
        private GalmeVio.Framework.GUI.Steuerelemente.NcLabel lbAuftragsNrExtern;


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
            this.lbRAName = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbRAFirma = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbRAStrasse = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbRALandOrt = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbRATelefon = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbRAEmail = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbLAEmail = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbLATelefon = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbLALandOrt = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbLAStrasse = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbLAFirma = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbLAName = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbAuftragsNr = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbAuftragsNrText = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbAuftragsDatumText = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbAuftragsDatum = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.gbxAuftragsdaten = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.lbNettobetragText = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbNettobetrag = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbBruttobetragText = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbBruttobetrag = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbBezahlungText = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbBezahlung = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbVersandText = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbVersand = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.gbxRechnungsadresse = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.gbxLieferadresse = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.lbAuftragsNrExternText = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbAuftragsNrExtern = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.gbxAuftragsdaten.SuspendLayout();
            this.gbxRechnungsadresse.SuspendLayout();
            this.gbxLieferadresse.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbRAName
            // 
            this.lbRAName.AutoSize = true;
            this.lbRAName.EmbeddedHelpIDs = null;
            this.lbRAName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRAName.HelpID = null;
            this.lbRAName.Location = new System.Drawing.Point(6, 37);
            this.lbRAName.Name = "lbRAName";
            this.lbRAName.Size = new System.Drawing.Size(50, 13);
            this.lbRAName.TabIndex = 1;
            this.lbRAName.Text = "RAName";
            // 
            // lbRAFirma
            // 
            this.lbRAFirma.AutoSize = true;
            this.lbRAFirma.EmbeddedHelpIDs = null;
            this.lbRAFirma.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRAFirma.HelpID = null;
            this.lbRAFirma.Location = new System.Drawing.Point(6, 21);
            this.lbRAFirma.Name = "lbRAFirma";
            this.lbRAFirma.Size = new System.Drawing.Size(47, 13);
            this.lbRAFirma.TabIndex = 2;
            this.lbRAFirma.Text = "RAFirma";
            // 
            // lbRAStrasse
            // 
            this.lbRAStrasse.AutoSize = true;
            this.lbRAStrasse.EmbeddedHelpIDs = null;
            this.lbRAStrasse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRAStrasse.HelpID = null;
            this.lbRAStrasse.Location = new System.Drawing.Point(6, 52);
            this.lbRAStrasse.Name = "lbRAStrasse";
            this.lbRAStrasse.Size = new System.Drawing.Size(57, 13);
            this.lbRAStrasse.TabIndex = 3;
            this.lbRAStrasse.Text = "RAStrasse";
            // 
            // lbRALandOrt
            // 
            this.lbRALandOrt.AutoSize = true;
            this.lbRALandOrt.EmbeddedHelpIDs = null;
            this.lbRALandOrt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRALandOrt.HelpID = null;
            this.lbRALandOrt.Location = new System.Drawing.Point(6, 67);
            this.lbRALandOrt.Name = "lbRALandOrt";
            this.lbRALandOrt.Size = new System.Drawing.Size(60, 13);
            this.lbRALandOrt.TabIndex = 4;
            this.lbRALandOrt.Text = "RALandOrt";
            // 
            // lbRATelefon
            // 
            this.lbRATelefon.AutoSize = true;
            this.lbRATelefon.EmbeddedHelpIDs = null;
            this.lbRATelefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRATelefon.HelpID = null;
            this.lbRATelefon.Location = new System.Drawing.Point(6, 83);
            this.lbRATelefon.Name = "lbRATelefon";
            this.lbRATelefon.Size = new System.Drawing.Size(58, 13);
            this.lbRATelefon.TabIndex = 5;
            this.lbRATelefon.Text = "RATelefon";
            // 
            // lbRAEmail
            // 
            this.lbRAEmail.AutoSize = true;
            this.lbRAEmail.EmbeddedHelpIDs = null;
            this.lbRAEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRAEmail.HelpID = null;
            this.lbRAEmail.Location = new System.Drawing.Point(6, 98);
            this.lbRAEmail.Name = "lbRAEmail";
            this.lbRAEmail.Size = new System.Drawing.Size(47, 13);
            this.lbRAEmail.TabIndex = 6;
            this.lbRAEmail.Text = "RAEmail";
            // 
            // lbLAEmail
            // 
            this.lbLAEmail.AutoSize = true;
            this.lbLAEmail.EmbeddedHelpIDs = null;
            this.lbLAEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLAEmail.HelpID = null;
            this.lbLAEmail.Location = new System.Drawing.Point(6, 98);
            this.lbLAEmail.Name = "lbLAEmail";
            this.lbLAEmail.Size = new System.Drawing.Size(45, 13);
            this.lbLAEmail.TabIndex = 13;
            this.lbLAEmail.Text = "LAEmail";
            // 
            // lbLATelefon
            // 
            this.lbLATelefon.AutoSize = true;
            this.lbLATelefon.EmbeddedHelpIDs = null;
            this.lbLATelefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLATelefon.HelpID = null;
            this.lbLATelefon.Location = new System.Drawing.Point(6, 83);
            this.lbLATelefon.Name = "lbLATelefon";
            this.lbLATelefon.Size = new System.Drawing.Size(56, 13);
            this.lbLATelefon.TabIndex = 12;
            this.lbLATelefon.Text = "LATelefon";
            // 
            // lbLALandOrt
            // 
            this.lbLALandOrt.AutoSize = true;
            this.lbLALandOrt.EmbeddedHelpIDs = null;
            this.lbLALandOrt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLALandOrt.HelpID = null;
            this.lbLALandOrt.Location = new System.Drawing.Point(6, 67);
            this.lbLALandOrt.Name = "lbLALandOrt";
            this.lbLALandOrt.Size = new System.Drawing.Size(58, 13);
            this.lbLALandOrt.TabIndex = 11;
            this.lbLALandOrt.Text = "LALandOrt";
            // 
            // lbLAStrasse
            // 
            this.lbLAStrasse.AutoSize = true;
            this.lbLAStrasse.EmbeddedHelpIDs = null;
            this.lbLAStrasse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLAStrasse.HelpID = null;
            this.lbLAStrasse.Location = new System.Drawing.Point(6, 52);
            this.lbLAStrasse.Name = "lbLAStrasse";
            this.lbLAStrasse.Size = new System.Drawing.Size(55, 13);
            this.lbLAStrasse.TabIndex = 10;
            this.lbLAStrasse.Text = "LAStrasse";
            // 
            // lbLAFirma
            // 
            this.lbLAFirma.AutoSize = true;
            this.lbLAFirma.EmbeddedHelpIDs = null;
            this.lbLAFirma.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLAFirma.HelpID = null;
            this.lbLAFirma.Location = new System.Drawing.Point(6, 21);
            this.lbLAFirma.Name = "lbLAFirma";
            this.lbLAFirma.Size = new System.Drawing.Size(45, 13);
            this.lbLAFirma.TabIndex = 9;
            this.lbLAFirma.Text = "LAFirma";
            // 
            // lbLAName
            // 
            this.lbLAName.AutoSize = true;
            this.lbLAName.EmbeddedHelpIDs = null;
            this.lbLAName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLAName.HelpID = null;
            this.lbLAName.Location = new System.Drawing.Point(6, 37);
            this.lbLAName.Name = "lbLAName";
            this.lbLAName.Size = new System.Drawing.Size(48, 13);
            this.lbLAName.TabIndex = 8;
            this.lbLAName.Text = "LAName";
            // 
            // lbAuftragsNr
            // 
            this.lbAuftragsNr.AutoSize = true;
            this.lbAuftragsNr.EmbeddedHelpIDs = null;
            this.lbAuftragsNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAuftragsNr.HelpID = null;
            this.lbAuftragsNr.Location = new System.Drawing.Point(110, 21);
            this.lbAuftragsNr.Name = "lbAuftragsNr";
            this.lbAuftragsNr.Size = new System.Drawing.Size(57, 13);
            this.lbAuftragsNr.TabIndex = 15;
            this.lbAuftragsNr.Text = "AuftragsNr";
            // 
            // lbAuftragsNrText
            // 
            this.lbAuftragsNrText.AutoSize = true;
            this.lbAuftragsNrText.EmbeddedHelpIDs = null;
            this.lbAuftragsNrText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAuftragsNrText.HelpID = null;
            this.lbAuftragsNrText.Location = new System.Drawing.Point(6, 21);
            this.lbAuftragsNrText.Name = "lbAuftragsNrText";
            this.lbAuftragsNrText.Size = new System.Drawing.Size(66, 13);
            this.lbAuftragsNrText.TabIndex = 16;
            this.lbAuftragsNrText.Text = "Auftrags-Nr.:";
            // 
            // lbAuftragsDatumText
            // 
            this.lbAuftragsDatumText.AutoSize = true;
            this.lbAuftragsDatumText.EmbeddedHelpIDs = null;
            this.lbAuftragsDatumText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAuftragsDatumText.HelpID = null;
            this.lbAuftragsDatumText.Location = new System.Drawing.Point(6, 37);
            this.lbAuftragsDatumText.Name = "lbAuftragsDatumText";
            this.lbAuftragsDatumText.Size = new System.Drawing.Size(41, 13);
            this.lbAuftragsDatumText.TabIndex = 18;
            this.lbAuftragsDatumText.Text = "Datum:";
            // 
            // lbAuftragsDatum
            // 
            this.lbAuftragsDatum.AutoSize = true;
            this.lbAuftragsDatum.EmbeddedHelpIDs = null;
            this.lbAuftragsDatum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAuftragsDatum.HelpID = null;
            this.lbAuftragsDatum.Location = new System.Drawing.Point(110, 37);
            this.lbAuftragsDatum.Name = "lbAuftragsDatum";
            this.lbAuftragsDatum.Size = new System.Drawing.Size(38, 13);
            this.lbAuftragsDatum.TabIndex = 17;
            this.lbAuftragsDatum.Text = "Datum";
            // 
            // gbxAuftragsdaten
            // 
            this.gbxAuftragsdaten.Controls.Add(this.lbAuftragsNrExternText);
            this.gbxAuftragsdaten.Controls.Add(this.lbAuftragsNrExtern);
            this.gbxAuftragsdaten.Controls.Add(this.lbNettobetragText);
            this.gbxAuftragsdaten.Controls.Add(this.lbNettobetrag);
            this.gbxAuftragsdaten.Controls.Add(this.lbBruttobetragText);
            this.gbxAuftragsdaten.Controls.Add(this.lbBruttobetrag);
            this.gbxAuftragsdaten.Controls.Add(this.lbBezahlungText);
            this.gbxAuftragsdaten.Controls.Add(this.lbBezahlung);
            this.gbxAuftragsdaten.Controls.Add(this.lbVersandText);
            this.gbxAuftragsdaten.Controls.Add(this.lbVersand);
            this.gbxAuftragsdaten.Controls.Add(this.lbAuftragsNrText);
            this.gbxAuftragsdaten.Controls.Add(this.lbAuftragsDatumText);
            this.gbxAuftragsdaten.Controls.Add(this.lbAuftragsNr);
            this.gbxAuftragsdaten.Controls.Add(this.lbAuftragsDatum);
            this.gbxAuftragsdaten.EmbeddedHelpIDs = null;
            this.gbxAuftragsdaten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxAuftragsdaten.HelpID = null;
            this.gbxAuftragsdaten.Location = new System.Drawing.Point(3, 10);
            this.gbxAuftragsdaten.Name = "gbxAuftragsdaten";
            this.gbxAuftragsdaten.Size = new System.Drawing.Size(306, 132);
            this.gbxAuftragsdaten.TabIndex = 19;
            this.gbxAuftragsdaten.TabStop = false;
            this.gbxAuftragsdaten.Text = "Auftragsdaten";
            // 
            // lbNettobetragText
            // 
            this.lbNettobetragText.AutoSize = true;
            this.lbNettobetragText.EmbeddedHelpIDs = null;
            this.lbNettobetragText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNettobetragText.HelpID = null;
            this.lbNettobetragText.Location = new System.Drawing.Point(6, 113);
            this.lbNettobetragText.Name = "lbNettobetragText";
            this.lbNettobetragText.Size = new System.Drawing.Size(66, 13);
            this.lbNettobetragText.TabIndex = 26;
            this.lbNettobetragText.Text = "Nettobetrag:";
            // 
            // lbNettobetrag
            // 
            this.lbNettobetrag.AutoSize = true;
            this.lbNettobetrag.EmbeddedHelpIDs = null;
            this.lbNettobetrag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNettobetrag.HelpID = null;
            this.lbNettobetrag.Location = new System.Drawing.Point(110, 113);
            this.lbNettobetrag.Name = "lbNettobetrag";
            this.lbNettobetrag.Size = new System.Drawing.Size(63, 13);
            this.lbNettobetrag.TabIndex = 25;
            this.lbNettobetrag.Text = "Nettobetrag";
            // 
            // lbBruttobetragText
            // 
            this.lbBruttobetragText.AutoSize = true;
            this.lbBruttobetragText.EmbeddedHelpIDs = null;
            this.lbBruttobetragText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBruttobetragText.HelpID = null;
            this.lbBruttobetragText.Location = new System.Drawing.Point(6, 98);
            this.lbBruttobetragText.Name = "lbBruttobetragText";
            this.lbBruttobetragText.Size = new System.Drawing.Size(68, 13);
            this.lbBruttobetragText.TabIndex = 24;
            this.lbBruttobetragText.Text = "Bruttobetrag:";
            // 
            // lbBruttobetrag
            // 
            this.lbBruttobetrag.AutoSize = true;
            this.lbBruttobetrag.EmbeddedHelpIDs = null;
            this.lbBruttobetrag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBruttobetrag.HelpID = null;
            this.lbBruttobetrag.Location = new System.Drawing.Point(110, 98);
            this.lbBruttobetrag.Name = "lbBruttobetrag";
            this.lbBruttobetrag.Size = new System.Drawing.Size(65, 13);
            this.lbBruttobetrag.TabIndex = 23;
            this.lbBruttobetrag.Text = "Bruttobetrag";
            // 
            // lbBezahlungText
            // 
            this.lbBezahlungText.AutoSize = true;
            this.lbBezahlungText.EmbeddedHelpIDs = null;
            this.lbBezahlungText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBezahlungText.HelpID = null;
            this.lbBezahlungText.Location = new System.Drawing.Point(6, 82);
            this.lbBezahlungText.Name = "lbBezahlungText";
            this.lbBezahlungText.Size = new System.Drawing.Size(60, 13);
            this.lbBezahlungText.TabIndex = 22;
            this.lbBezahlungText.Text = "Bezahlung:";
            // 
            // lbBezahlung
            // 
            this.lbBezahlung.AutoSize = true;
            this.lbBezahlung.EmbeddedHelpIDs = null;
            this.lbBezahlung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBezahlung.HelpID = null;
            this.lbBezahlung.Location = new System.Drawing.Point(110, 82);
            this.lbBezahlung.Name = "lbBezahlung";
            this.lbBezahlung.Size = new System.Drawing.Size(57, 13);
            this.lbBezahlung.TabIndex = 21;
            this.lbBezahlung.Text = "Bezahlung";
            // 
            // lbVersandText
            // 
            this.lbVersandText.AutoSize = true;
            this.lbVersandText.EmbeddedHelpIDs = null;
            this.lbVersandText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVersandText.HelpID = null;
            this.lbVersandText.Location = new System.Drawing.Point(6, 67);
            this.lbVersandText.Name = "lbVersandText";
            this.lbVersandText.Size = new System.Drawing.Size(49, 13);
            this.lbVersandText.TabIndex = 20;
            this.lbVersandText.Text = "Versand:";
            // 
            // lbVersand
            // 
            this.lbVersand.AutoSize = true;
            this.lbVersand.EmbeddedHelpIDs = null;
            this.lbVersand.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVersand.HelpID = null;
            this.lbVersand.Location = new System.Drawing.Point(110, 67);
            this.lbVersand.Name = "lbVersand";
            this.lbVersand.Size = new System.Drawing.Size(46, 13);
            this.lbVersand.TabIndex = 19;
            this.lbVersand.Text = "Versand";
            // 
            // gbxRechnungsadresse
            // 
            this.gbxRechnungsadresse.Controls.Add(this.lbRAEmail);
            this.gbxRechnungsadresse.Controls.Add(this.lbRAName);
            this.gbxRechnungsadresse.Controls.Add(this.lbRAFirma);
            this.gbxRechnungsadresse.Controls.Add(this.lbRAStrasse);
            this.gbxRechnungsadresse.Controls.Add(this.lbRALandOrt);
            this.gbxRechnungsadresse.Controls.Add(this.lbRATelefon);
            this.gbxRechnungsadresse.EmbeddedHelpIDs = null;
            this.gbxRechnungsadresse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxRechnungsadresse.HelpID = null;
            this.gbxRechnungsadresse.Location = new System.Drawing.Point(315, 10);
            this.gbxRechnungsadresse.Name = "gbxRechnungsadresse";
            this.gbxRechnungsadresse.Size = new System.Drawing.Size(186, 132);
            this.gbxRechnungsadresse.TabIndex = 20;
            this.gbxRechnungsadresse.TabStop = false;
            this.gbxRechnungsadresse.Text = "Rechnungsadresse";
            // 
            // gbxLieferadresse
            // 
            this.gbxLieferadresse.Controls.Add(this.lbLAFirma);
            this.gbxLieferadresse.Controls.Add(this.lbLAName);
            this.gbxLieferadresse.Controls.Add(this.lbLAStrasse);
            this.gbxLieferadresse.Controls.Add(this.lbLAEmail);
            this.gbxLieferadresse.Controls.Add(this.lbLALandOrt);
            this.gbxLieferadresse.Controls.Add(this.lbLATelefon);
            this.gbxLieferadresse.EmbeddedHelpIDs = null;
            this.gbxLieferadresse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxLieferadresse.HelpID = null;
            this.gbxLieferadresse.Location = new System.Drawing.Point(507, 10);
            this.gbxLieferadresse.Name = "gbxLieferadresse";
            this.gbxLieferadresse.Size = new System.Drawing.Size(186, 132);
            this.gbxLieferadresse.TabIndex = 21;
            this.gbxLieferadresse.TabStop = false;
            this.gbxLieferadresse.Text = "Lieferadresse";
            // 
            // lbAuftragsNrExternText
            // 
            this.lbAuftragsNrExternText.AutoSize = true;
            this.lbAuftragsNrExternText.EmbeddedHelpIDs = null;
            this.lbAuftragsNrExternText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAuftragsNrExternText.HelpID = null;
            this.lbAuftragsNrExternText.Location = new System.Drawing.Point(6, 52);
            this.lbAuftragsNrExternText.Name = "lbAuftragsNrExternText";
            this.lbAuftragsNrExternText.Size = new System.Drawing.Size(98, 13);
            this.lbAuftragsNrExternText.TabIndex = 28;
            this.lbAuftragsNrExternText.Text = "Auftrags-Nr. extern:";
            // 
            // lbAuftragsNrExtern
            // 
            this.lbAuftragsNrExtern.AutoSize = true;
            this.lbAuftragsNrExtern.EmbeddedHelpIDs = null;
            this.lbAuftragsNrExtern.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAuftragsNrExtern.HelpID = null;
            this.lbAuftragsNrExtern.Location = new System.Drawing.Point(110, 52);
            this.lbAuftragsNrExtern.Name = "lbAuftragsNrExtern";
            this.lbAuftragsNrExtern.Size = new System.Drawing.Size(89, 13);
            this.lbAuftragsNrExtern.TabIndex = 27;
            this.lbAuftragsNrExtern.Text = "AuftragsNr extern";
            // 
            // NcAuftragsuebersichtDetailansicht
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbxLieferadresse);
            this.Controls.Add(this.gbxRechnungsadresse);
            this.Controls.Add(this.gbxAuftragsdaten);
            this.Name = "NcAuftragsuebersichtDetailansicht";
            this.Size = new System.Drawing.Size(715, 145);
            this.gbxAuftragsdaten.ResumeLayout(false);
            this.gbxAuftragsdaten.PerformLayout();
            this.gbxRechnungsadresse.ResumeLayout(false);
            this.gbxRechnungsadresse.PerformLayout();
            this.gbxLieferadresse.ResumeLayout(false);
            this.gbxLieferadresse.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
