/*
 * A Windows Forms user control that shows one product's summary: name, article number, EAN, sale
 * and special prices as gross/net pairs, tax amount and rate, manufacturer with MPN, and a preview
 * of the first image with a clickable name. AuftragSetzen stores the product and process, clears
 * all value labels, the picture and the stored image path through ControlsZuruecksetzen, and then
 * runs ArtikelLaden only for a non-null product. ArtikelLaden fills the labels from the product's
 * values, checking the matching Tk member status before using each price or rate. mBildPfad is
 * shared by loading, reset and the link click handler, which opens whatever path it holds. A
 * failure while filling is passed to NcEnvironment.Log.Debug together with the stored process, and
 * filling stops there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Filter.Artikel
{
    /// <summary>
    /// Panel showing a one-product summary; AuftragSetzen is the entry point and may be called
    /// repeatedly with different products or null.
    /// </summary>
    public class NcArtikeluebersichtDetailansicht : NcUserControl
    {        
        /// <summary>
        /// Product currently shown; ArtikelLaden reads only this field, so AuftragSetzen must
        /// assign it before calling that method.
        /// </summary>
        private NiToArtikel mArtikel;
        /// <summary>
        /// Used only as the context argument of the log call when filling fails.
        /// </summary>
        private NiVorgang mVorgang;
        private System.ComponentModel.IContainer components;
        private NcLabel lbArtikelNr;
        private NcLabel lbArtikelNrText;
        private NcLabel lbEANText;
        private NcLabel lbEAN;
        private NcGroupBox gbxArtikeldaten;
        private NcLabel lbSPBruttoNettoText;
        private NcLabel lbSPBruttoNetto;
        private NcLabel lbVKText;
        private NcLabel lbVKBruttoNetto;
        private NcLabel lbMWSTText;
        private NcLabel lbMWST;
        private NcLabel lbHerstellerText;
        private NcLabel lbMPNText;
        private NcLabel lbHersteller;
        private NcLabel lbMPN;
        private NcGroupBox gbxBild;
        private NcPictureBox pbBild;
        private NcLabel lbBildNameText;
        private NcLinkLabel llbBildName;
        private NcLabel lbBezeichnung;
        /// <summary>
        /// Local path or URL of the image shown in pbBild; empty after a reset and until an image
        /// load succeeds, and handed to Process.Start by the link click.
        /// </summary>
        private String mBildPfad = String.Empty; 
        
                                
        public NcArtikeluebersichtDetailansicht()
        {
            // The designer gives the value labels placeholder texts such as "ArtikelNr"; these
            // stay visible until the first AuftragSetzen call, because only the reset clears them.
            InitializeComponent();
        }

        #region Public Methoden

        /// <summary>
        /// Both fields are overwritten before the reset, so ArtikelLaden always reads the product
        /// from this call, and a logged failure carries this call's process.
        /// </summary>
        public void AuftragSetzen(NiToArtikel pArtikel, NiVorgang pVorgang)
        {
            mArtikel = pArtikel;
            mVorgang = pVorgang;

            // Clearing first means a null product, or one whose load fails partway, never leaves
            // values from the previous product visible.
            ControlsZuruecksetzen();

            if (pArtikel != null)
            {
                ArtikelLaden();
            }
        }

        #endregion Public Methoden


        #region Private Methoden

        private void ArtikelLaden()
        {
            try
            {
                // Each text goes through NcTextHelper.TextlaengeBegrenzen with 70 as the numeric
                // argument for the name and 50 for the article number and EAN; the two boolean
                // flags are the same for every field.
                lbBezeichnung.Text = NcTextHelper.TextlaengeBegrenzen(mArtikel.Bezeichnung, 70, true, true);
                lbArtikelNr.Text = NcTextHelper.TextlaengeBegrenzen(mArtikel.ArtikelNr, 50, true, true);
                lbEAN.Text = NcTextHelper.TextlaengeBegrenzen(mArtikel.EAN, 50, true, true);
                String vVKPreis = String.Empty;
                // Each price part is shown only when its Tk status says the member was included
                // and loaded; otherwise "-" stands in, so a label reads like "19.99 € / -".
                if (mArtikel.Tk.Bruttopreis == NeToMemberStatus.Gesetzt)
                {                    
                    // The "0.00" format gives exactly two decimals, so 11.9 becomes "11.90 €";
                    // because no format provider is passed, the decimal separator follows the
                    // current culture.
                    vVKPreis = String.Format("{0:0.00} €", mArtikel.Bruttopreis);
                }
                else
                {
                    vVKPreis = "-";
                }

                if (mArtikel.Tk.Nettopreis == NeToMemberStatus.Gesetzt)
                {
                    // Net is appended to the gross text, giving "gross / net", for example "11.90
                    // € / 10.00 €".
                    vVKPreis = String.Format("{0} / {1:0.00} €", vVKPreis, mArtikel.Nettopreis);
                }
                else
                {
                    vVKPreis = String.Format("{0} / -", vVKPreis);
                }

                lbVKBruttoNetto.Text = vVKPreis;
                String vSonderPreis = String.Empty;

                // The special price follows the same pattern with its own status flags: a loaded
                // gross of 9.99 and an unloaded net give "9.99 € / -", and neither loaded gives "-
                // / -".
                if (mArtikel.Tk.BruttoSonderpreis == NeToMemberStatus.Gesetzt)
                {
                    vSonderPreis = String.Format("{0:0.00} €", mArtikel.BruttoSonderpreis);                    
                }
                else
                {
                    vSonderPreis = "-";
                }

                if (mArtikel.Tk.NettoSonderpreis == NeToMemberStatus.Gesetzt)
                {
                    vSonderPreis = String.Format("{0} / {1:0.00} €", vSonderPreis, mArtikel.NettoSonderpreis);
                }
                else
                {
                    vSonderPreis = String.Format("{0} / -", vSonderPreis);
                }
                
                lbSPBruttoNetto.Text = vSonderPreis;
                // Tax is computed only when brutto and netto are both loaded, or the rate plus at
                // least one of them; otherwise lbMWST stays empty from the reset.
                if ((mArtikel.Tk.Bruttopreis == NeToMemberStatus.Gesetzt && mArtikel.Tk.Nettopreis == NeToMemberStatus.Gesetzt) ||
                    (mArtikel.Tk.Steuersatz == NeToMemberStatus.Gesetzt && 
                    (mArtikel.Tk.Nettopreis == NeToMemberStatus.Gesetzt || mArtikel.Tk.Bruttopreis == NeToMemberStatus.Gesetzt)))
                {
                    Double vBrutto = 0;
                    Double vNetto = 0;
                    Double vSteuersatz = 0;

                    // The helper fills vBrutto, vNetto and vSteuersatz from whichever values are
                    // loaded; their difference is the tax amount shown.
                    NcWaehrungsHelper.BruttoNettoWerteBerechnen(mArtikel.Bruttopreis,
                        mArtikel.Tk.Bruttopreis, mArtikel.Nettopreis, mArtikel.Tk.Nettopreis, mArtikel.Steuersatz,
                        mArtikel.Tk.Steuersatz, 0, ref vBrutto, ref vNetto, ref vSteuersatz);

                    String vMwst = String.Empty;
                    // Example: gross 11.90 and net 10.00 give "1.90 €", then " / 19.00 %" when the
                    // rate is loaded.
                    vMwst = String.Format("{0:0.00} €", vBrutto - vNetto);
                    // The rate shown is the product's own Steuersatz, not the helper's vSteuersatz
                    // output, and it appears only when its status is Gesetzt; otherwise the
                    // computed tax amount is still shown, followed by " / -".
                    if (mArtikel.Tk.Steuersatz == NeToMemberStatus.Gesetzt)
                    {                        
                        vMwst = String.Format("{0} / {1:0.00} %", vMwst, mArtikel.Steuersatz);
                    }
                    else
                    {                        
                        vMwst = String.Format("{0} / -", vMwst);
                    }

                    lbMWST.Text = vMwst;
                }
                
                // The MPN is shown only together with a manufacturer name; without one both labels
                // stay empty.
                if (mArtikel.Hersteller != null && !String.IsNullOrEmpty(mArtikel.Hersteller.Bezeichnung))
                {
                    // Both texts go through the same helper with 30 as the numeric argument; the
                    // MPN comes from Hersteller.ArtikelNr, not from the product's own ArtikelNr.
                    lbHersteller.Text = NcTextHelper.TextlaengeBegrenzen(mArtikel.Hersteller.Bezeichnung, 30, true, true);
                    lbMPN.Text = NcTextHelper.TextlaengeBegrenzen(mArtikel.Hersteller.ArtikelNr, 30, true, true);
                }

                
                // Image errors are swallowed here so a missing or unreadable image never hides the
                // product data already filled in above.
                try
                {
                    // A null or empty list skips the preview entirely, so the picture, link text
                    // and mBildPfad keep their reset values.
                    List<NiToBild> vBilder = NcBilderHelper.BilderListeErmitteln(mArtikel);

                    if (vBilder != null && vBilder.Count > 0)
                    {
                        // Only the first image is previewed; a local path takes precedence over a
                        // URL.
                        NiToBild vBild = vBilder[0];
                        String vImagePath = String.Empty;

                        // Example: with Pfad empty and URL set, the URL is used; with both empty,
                        // nothing is loaded and the link text stays empty.
                        if (!String.IsNullOrEmpty(vBild.Pfad))
                        {
                            vImagePath = vBild.Pfad;
                        }
                        else if (!String.IsNullOrEmpty(vBild.URL))
                        {
                            vImagePath = vBild.URL;
                        }

                        if (!String.IsNullOrEmpty(vImagePath))
                        {
                            // mBildPfad is set only after Load returns, so a failed load leaves
                            // the link with an empty path.
                            pbBild.Load(vImagePath);
                            mBildPfad = vImagePath;
                            // The name text is set after the load as well, so a failed load leaves
                            // the link text and the stored path both empty.
                            llbBildName.Text = NcTextHelper.TextlaengeBegrenzen(vBild.Name, 50, true, true);
                        }
                    }
                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                // Any failure above ends filling at that point; labels not yet reached keep their
                // reset values.
                NcEnvironment.Log.Debug(mVorgang, ex, false, "Fehler beim Befüllen der Artikelübersicht: {0}", ex.Message);                
            }
        }

        /// <summary>
        /// Restores the empty state, including the stored image path used by the link click.
        /// </summary>
        private void ControlsZuruecksetzen()
        {
            // Only the value labels are cleared; caption labels such as lbVKText and lbEANText
            // keep their designer texts.
            lbBezeichnung.Text = String.Empty;
            lbArtikelNr.Text = String.Empty;
            lbEAN.Text = String.Empty;
            lbMWST.Text = String.Empty;
            lbSPBruttoNetto.Text = String.Empty;
            lbVKBruttoNetto.Text = String.Empty;
            lbHersteller.Text = String.Empty;
            lbMPN.Text = String.Empty;
            // Removing the image and clearing the link text keep the previous product's picture
            // and name from showing when the new product has no image or its image fails to load.
            pbBild.Image = null;
            llbBildName.Text = String.Empty;
            mBildPfad = String.Empty;
        }

        #endregion Private Methoden

        #region Ereignisbehandlungsmethoden

        private void llbBildName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the path or URL with the shell's default handler.
            System.Diagnostics.Process.Start(mBildPfad);
        }

        #endregion Ereignisbehandlungsmethoden

        /// <summary>
        /// The components container was passed to each control's constructor in
        /// InitializeComponent; it is disposed only on an explicit Dispose (disposing true), never
        /// on the finalizer path, and always before the base class disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbxBild = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.llbBildName = new GalmeVio.Framework.GUI.Steuerelemente.NcLinkLabel(this.components);
            this.lbBildNameText = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.pbBild = new GalmeVio.Framework.GUI.Steuerelemente.NcPictureBox(this.components);
            this.gbxArtikeldaten = new GalmeVio.Framework.GUI.Steuerelemente.NcGroupBox(this.components);
            this.lbBezeichnung = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbHerstellerText = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbMPNText = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbHersteller = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbMPN = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbMWSTText = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbMWST = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbSPBruttoNettoText = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbSPBruttoNetto = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbVKText = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbVKBruttoNetto = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbArtikelNrText = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbEANText = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbArtikelNr = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.lbEAN = new GalmeVio.Framework.GUI.Steuerelemente.NcLabel(this.components);
            this.gbxBild.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBild)).BeginInit();
            this.gbxArtikeldaten.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxBild
            // 
            this.gbxBild.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxBild.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.gbxBild.Controls.Add(this.llbBildName);
            this.gbxBild.Controls.Add(this.lbBildNameText);
            this.gbxBild.Controls.Add(this.pbBild);
            this.gbxBild.EmbeddedHelpIDs = null;
            this.gbxBild.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxBild.HelpID = null;
            this.gbxBild.Location = new System.Drawing.Point(343, 10);
            this.gbxBild.Name = "gbxBild";
            this.gbxBild.Size = new System.Drawing.Size(270, 147);
            this.gbxBild.TabIndex = 20;
            this.gbxBild.TabStop = false;
            this.gbxBild.Text = "Bild";
            // 
            // llbBildName
            // 
            this.llbBildName.AutoSize = true;
            this.llbBildName.EmbeddedHelpIDs = null;
            this.llbBildName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llbBildName.HelpID = null;
            this.llbBildName.Location = new System.Drawing.Point(47, 128);
            this.llbBildName.Name = "llbBildName";
            this.llbBildName.Size = new System.Drawing.Size(50, 13);
            this.llbBildName.TabIndex = 31;
            this.llbBildName.TabStop = true;
            this.llbBildName.Text = "Bildname";
            this.llbBildName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbBildName_LinkClicked);
            // 
            // lbBildNameText
            // 
            this.lbBildNameText.AutoSize = true;
            this.lbBildNameText.EmbeddedHelpIDs = null;
            this.lbBildNameText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBildNameText.HelpID = null;
            this.lbBildNameText.Location = new System.Drawing.Point(3, 128);
            this.lbBildNameText.Name = "lbBildNameText";
            this.lbBildNameText.Size = new System.Drawing.Size(38, 13);
            this.lbBildNameText.TabIndex = 30;
            this.lbBildNameText.Text = "Name:";
            // 
            // pbBild
            // 
            this.pbBild.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbBild.EmbeddedHelpIDs = null;
            this.pbBild.HelpID = null;
            this.pbBild.Location = new System.Drawing.Point(6, 15);
            this.pbBild.Name = "pbBild";
            this.pbBild.Size = new System.Drawing.Size(258, 110);
            this.pbBild.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbBild.TabIndex = 0;
            this.pbBild.TabStop = false;
            // 
            // gbxArtikeldaten
            // 
            this.gbxArtikeldaten.Controls.Add(this.lbBezeichnung);
            this.gbxArtikeldaten.Controls.Add(this.lbHerstellerText);
            this.gbxArtikeldaten.Controls.Add(this.lbMPNText);
            this.gbxArtikeldaten.Controls.Add(this.lbHersteller);
            this.gbxArtikeldaten.Controls.Add(this.lbMPN);
            this.gbxArtikeldaten.Controls.Add(this.lbMWSTText);
            this.gbxArtikeldaten.Controls.Add(this.lbMWST);
            this.gbxArtikeldaten.Controls.Add(this.lbSPBruttoNettoText);
            this.gbxArtikeldaten.Controls.Add(this.lbSPBruttoNetto);
            this.gbxArtikeldaten.Controls.Add(this.lbVKText);
            this.gbxArtikeldaten.Controls.Add(this.lbVKBruttoNetto);
            this.gbxArtikeldaten.Controls.Add(this.lbArtikelNrText);
            this.gbxArtikeldaten.Controls.Add(this.lbEANText);
            this.gbxArtikeldaten.Controls.Add(this.lbArtikelNr);
            this.gbxArtikeldaten.Controls.Add(this.lbEAN);
            this.gbxArtikeldaten.EmbeddedHelpIDs = null;
            this.gbxArtikeldaten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxArtikeldaten.HelpID = null;
            this.gbxArtikeldaten.Location = new System.Drawing.Point(3, 10);
            this.gbxArtikeldaten.Name = "gbxArtikeldaten";
            this.gbxArtikeldaten.Size = new System.Drawing.Size(334, 148);
            this.gbxArtikeldaten.TabIndex = 19;
            this.gbxArtikeldaten.TabStop = false;
            this.gbxArtikeldaten.Text = "Artikeldaten";
            // 
            // lbBezeichnung
            // 
            this.lbBezeichnung.AutoSize = true;
            this.lbBezeichnung.EmbeddedHelpIDs = null;
            this.lbBezeichnung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBezeichnung.HelpID = null;
            this.lbBezeichnung.Location = new System.Drawing.Point(6, 18);
            this.lbBezeichnung.Name = "lbBezeichnung";
            this.lbBezeichnung.Size = new System.Drawing.Size(80, 13);
            this.lbBezeichnung.TabIndex = 31;
            this.lbBezeichnung.Text = "Bezeichnung";
            // 
            // lbHerstellerText
            // 
            this.lbHerstellerText.AutoSize = true;
            this.lbHerstellerText.EmbeddedHelpIDs = null;
            this.lbHerstellerText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHerstellerText.HelpID = null;
            this.lbHerstellerText.Location = new System.Drawing.Point(6, 112);
            this.lbHerstellerText.Name = "lbHerstellerText";
            this.lbHerstellerText.Size = new System.Drawing.Size(54, 13);
            this.lbHerstellerText.TabIndex = 28;
            this.lbHerstellerText.Text = "Hersteller:";
            // 
            // lbMPNText
            // 
            this.lbMPNText.AutoSize = true;
            this.lbMPNText.EmbeddedHelpIDs = null;
            this.lbMPNText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMPNText.HelpID = null;
            this.lbMPNText.Location = new System.Drawing.Point(6, 128);
            this.lbMPNText.Name = "lbMPNText";
            this.lbMPNText.Size = new System.Drawing.Size(34, 13);
            this.lbMPNText.TabIndex = 30;
            this.lbMPNText.Text = "MPN:";
            // 
            // lbHersteller
            // 
            this.lbHersteller.AutoSize = true;
            this.lbHersteller.EmbeddedHelpIDs = null;
            this.lbHersteller.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHersteller.HelpID = null;
            this.lbHersteller.Location = new System.Drawing.Point(146, 112);
            this.lbHersteller.Name = "lbHersteller";
            this.lbHersteller.Size = new System.Drawing.Size(51, 13);
            this.lbHersteller.TabIndex = 27;
            this.lbHersteller.Text = "Hersteller";
            // 
            // lbMPN
            // 
            this.lbMPN.AutoSize = true;
            this.lbMPN.EmbeddedHelpIDs = null;
            this.lbMPN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMPN.HelpID = null;
            this.lbMPN.Location = new System.Drawing.Point(146, 128);
            this.lbMPN.Name = "lbMPN";
            this.lbMPN.Size = new System.Drawing.Size(31, 13);
            this.lbMPN.TabIndex = 29;
            this.lbMPN.Text = "MPN";
            // 
            // lbMWSTText
            // 
            this.lbMWSTText.AutoSize = true;
            this.lbMWSTText.EmbeddedHelpIDs = null;
            this.lbMWSTText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMWSTText.HelpID = null;
            this.lbMWSTText.Location = new System.Drawing.Point(6, 97);
            this.lbMWSTText.Name = "lbMWSTText";
            this.lbMWSTText.Size = new System.Drawing.Size(95, 13);
            this.lbMWSTText.TabIndex = 26;
            this.lbMWSTText.Text = "MwSt./Steuersatz:";
            // 
            // lbMWST
            // 
            this.lbMWST.AutoSize = true;
            this.lbMWST.EmbeddedHelpIDs = null;
            this.lbMWST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMWST.HelpID = null;
            this.lbMWST.Location = new System.Drawing.Point(146, 97);
            this.lbMWST.Name = "lbMWST";
            this.lbMWST.Size = new System.Drawing.Size(89, 13);
            this.lbMWST.TabIndex = 25;
            this.lbMWST.Text = "MwSt/Steuersatz";
            // 
            // lbSPBruttoNettoText
            // 
            this.lbSPBruttoNettoText.AutoSize = true;
            this.lbSPBruttoNettoText.EmbeddedHelpIDs = null;
            this.lbSPBruttoNettoText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSPBruttoNettoText.HelpID = null;
            this.lbSPBruttoNettoText.Location = new System.Drawing.Point(6, 81);
            this.lbSPBruttoNettoText.Name = "lbSPBruttoNettoText";
            this.lbSPBruttoNettoText.Size = new System.Drawing.Size(134, 13);
            this.lbSPBruttoNettoText.TabIndex = 22;
            this.lbSPBruttoNettoText.Text = "Sonderpreis (Brutto/Netto):";
            // 
            // lbSPBruttoNetto
            // 
            this.lbSPBruttoNetto.AutoSize = true;
            this.lbSPBruttoNetto.EmbeddedHelpIDs = null;
            this.lbSPBruttoNetto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSPBruttoNetto.HelpID = null;
            this.lbSPBruttoNetto.Location = new System.Drawing.Point(146, 81);
            this.lbSPBruttoNetto.Name = "lbSPBruttoNetto";
            this.lbSPBruttoNetto.Size = new System.Drawing.Size(125, 13);
            this.lbSPBruttoNetto.TabIndex = 21;
            this.lbSPBruttoNetto.Text = "Sonderpreis Brutto/Netto";
            // 
            // lbVKText
            // 
            this.lbVKText.AutoSize = true;
            this.lbVKText.EmbeddedHelpIDs = null;
            this.lbVKText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVKText.HelpID = null;
            this.lbVKText.Location = new System.Drawing.Point(6, 65);
            this.lbVKText.Name = "lbVKText";
            this.lbVKText.Size = new System.Drawing.Size(118, 13);
            this.lbVKText.TabIndex = 20;
            this.lbVKText.Text = "VK-Preis (Brutto/Netto):";
            // 
            // lbVKBruttoNetto
            // 
            this.lbVKBruttoNetto.AutoSize = true;
            this.lbVKBruttoNetto.EmbeddedHelpIDs = null;
            this.lbVKBruttoNetto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVKBruttoNetto.HelpID = null;
            this.lbVKBruttoNetto.Location = new System.Drawing.Point(146, 65);
            this.lbVKBruttoNetto.Name = "lbVKBruttoNetto";
            this.lbVKBruttoNetto.Size = new System.Drawing.Size(109, 13);
            this.lbVKBruttoNetto.TabIndex = 19;
            this.lbVKBruttoNetto.Text = "VK-Preis Brutto/Netto";
            // 
            // lbArtikelNrText
            // 
            this.lbArtikelNrText.AutoSize = true;
            this.lbArtikelNrText.EmbeddedHelpIDs = null;
            this.lbArtikelNrText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbArtikelNrText.HelpID = null;
            this.lbArtikelNrText.Location = new System.Drawing.Point(6, 34);
            this.lbArtikelNrText.Name = "lbArtikelNrText";
            this.lbArtikelNrText.Size = new System.Drawing.Size(56, 13);
            this.lbArtikelNrText.TabIndex = 16;
            this.lbArtikelNrText.Text = "Artikel-Nr.:";
            // 
            // lbEANText
            // 
            this.lbEANText.AutoSize = true;
            this.lbEANText.EmbeddedHelpIDs = null;
            this.lbEANText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEANText.HelpID = null;
            this.lbEANText.Location = new System.Drawing.Point(6, 50);
            this.lbEANText.Name = "lbEANText";
            this.lbEANText.Size = new System.Drawing.Size(32, 13);
            this.lbEANText.TabIndex = 18;
            this.lbEANText.Text = "EAN:";
            // 
            // lbArtikelNr
            // 
            this.lbArtikelNr.AutoSize = true;
            this.lbArtikelNr.EmbeddedHelpIDs = null;
            this.lbArtikelNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbArtikelNr.HelpID = null;
            this.lbArtikelNr.Location = new System.Drawing.Point(146, 34);
            this.lbArtikelNr.Name = "lbArtikelNr";
            this.lbArtikelNr.Size = new System.Drawing.Size(47, 13);
            this.lbArtikelNr.TabIndex = 15;
            this.lbArtikelNr.Text = "ArtikelNr";
            // 
            // lbEAN
            // 
            this.lbEAN.AutoSize = true;
            this.lbEAN.EmbeddedHelpIDs = null;
            this.lbEAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEAN.HelpID = null;
            this.lbEAN.Location = new System.Drawing.Point(146, 50);
            this.lbEAN.Name = "lbEAN";
            this.lbEAN.Size = new System.Drawing.Size(29, 13);
            this.lbEAN.TabIndex = 17;
            this.lbEAN.Text = "EAN";
            // 
            // NcArtikeluebersichtDetailansicht
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbxBild);
            this.Controls.Add(this.gbxArtikeldaten);
            this.Name = "NcArtikeluebersichtDetailansicht";
            this.Size = new System.Drawing.Size(715, 158);
            this.gbxBild.ResumeLayout(false);
            this.gbxBild.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBild)).EndInit();
            this.gbxArtikeldaten.ResumeLayout(false);
            this.gbxArtikeldaten.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
