/*
 * A CheckBox drawn as a fixed 20x20 flat icon button that shows embedded help as a tooltip.
 * Hovering or clicking toggles its checked state: turning on highlights it and shows the text
 * NcEnvironment.Hilfe assembles from EmbeddedHelpIDs, and turning off restores the parent's colors
 * and hides the tooltip. HelpID is what NcHilfe's help-request handler looks for, and at creation
 * the button hides itself when no embedded text is available. For the help export,
 * NummerierungSetzen swaps the icon for a numbered one and NummerierungEntfernen restores it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Common.Enumerations;
using System.Windows.Forms.Integration;
using System.Windows.Forms.Design;
using GalmeVio.Framework.Properties;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Abgeleitete CheckBox die als HelpButton verwendet wird.
    /// Durch weitere Properties und Methoden wird der Button derart erweitert
    /// dass die HelpID gleich mit im Button enthalten ist.
    /// </summary>
    public class NcHelpButton : CheckBox,NiHelpControl
    {
        #region Felder

        /// <summary>
        /// Last number given by NummerierungSetzen; NummerierungEntfernen leaves it unchanged.
        /// </summary>
        private int mNummer;

        #endregion

        #region Properties

        [Description("Legt die ID fest unter der die Hilfe gesucht wird.")]
        [Category("GalmeVio")]
        [Browsable(true)]
        public string HelpID
        { get; set; }

        [Browsable(true)]
        [Category("GalmeVio")]
        [Description("Legt die IDs fest unter denen die Embedded-Hilfe gesucht wird.")]
        public string[] EmbeddedHelpIDs
        { get; set; }

        /// <summary>
        /// DefaultValue only affects designer serialization and does not initialize the property,
        /// so it stays null until set. NcHilfeExport writes it out as the button's ID.
        /// </summary>
        [DefaultValue("leer")]
        [Category("GalmeVio")]
        [Description("Legt die OnlineHelpID fest unter der die Hilfe gesucht wird.")]
        [Browsable(true)]
        public string OnlineHelpID
        { get; set; }

        /// <summary>
        /// Hidden from designer serialization, so values entered in the designer are not written
        /// into the form's code.
        /// </summary>
        [Category("GalmeVio")]
        [Browsable(true)]
        [Description("Legt die neue OnlineHelp ID fest unter der die Hilfe gesucht wird.")]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public string OnlineHelpIDXYZ
        { get; set; }

        public int Nummer
        {
            get { return mNummer; }
        }

        /// <summary>
        /// Converts the parent-relative Location to screen coordinates. Without a parent the result
        /// is (0,0), which sorts the button first in the export numbering.
        /// </summary>
        public System.Drawing.Point ScreenLocation
        {
            get
            {
                if (Parent != null)
                { return Parent.PointToScreen(Location); }
                else
                { return new Point(0, 0); }
            }
        }

        #endregion

        #region Events

        //Macht die CheckBox an/aus wenn auf den Parent geklickt wird
        //Grund: Ansonsten wird das letzte CheckedChanged-Event bei den ausgeblendeten CheckBoxes 
        //       nicht ausgelöst und die Nummernanzeige bleibt darüber bestehen
        private void ParentOnClickEventHandler(object sender,EventArgs e)
        {
            // OnClick in the checked state only unchecks and hides the tooltip, so a click on the
            // parent closes open help and never opens it.
            if (Checked)
            {
                OnClick(null);
            }
        }

        #endregion

        #region Helfer

        /// <summary>
        /// Subscribes the parent-click handler on the given control and every descendant, skipping
        /// this button itself; each call adds a further subscription.
        /// </summary>
        private void RekursivControlsOnClickAnmelden(Control pParentControl)
        {
            if (pParentControl == null || pParentControl == this)
            { return; }
            pParentControl.Click += new EventHandler(ParentOnClickEventHandler);
            if (pParentControl.Controls != null && pParentControl.Controls.Count > 0)
            {
                foreach (Control control in pParentControl.Controls)
                { RekursivControlsOnClickAnmelden(control); }
            }
        }

        #endregion

        #region OnOverride

        protected override void OnMouseEnter(EventArgs eventargs)
        {
            // Entering runs the toggle, which opens the help on an unchecked button and closes it
            // on a checked one.
            OnClick(eventargs);
            base.OnMouseEnter(eventargs);
        }

        protected override void OnMouseLeave(EventArgs eventargs)
        {
            // Only a checked button is toggled on leave, so leaving after a click already closed
            // the help does not reopen it.
            if (Checked)
            { OnClick(eventargs); }
            base.OnMouseLeave(eventargs);
        }

        /// <summary>
        /// One tooltip per button, reconfigured each time the help opens.
        /// </summary>
        private ToolTip mToolTip = new ToolTip();

        protected override void OnClick(EventArgs e)
        {
            // Closing path: uncheck, hide the tooltip, return the colors to the parent's so the
            // button blends in, and give focus to the parent. Returning early skips base.OnClick,
            // so no Click event is raised on closing.
            if (Checked)
            { 
                Checked = false;
                mToolTip.Hide(this);
                this.BackColor = this.Parent.BackColor;
                this.FlatAppearance.MouseOverBackColor = this.Parent.BackColor;
                this.FlatAppearance.MouseDownBackColor = this.Parent.BackColor;
                if (Parent != null)
                { Parent.Focus(); }
                return;
            }
            else
            {
                // Same highlight color as the hover colors set in OnCreateControl.
                this.BackColor = Color.FromArgb(181, 207, 112);
                this.FlatAppearance.MouseOverBackColor = Color.FromArgb(181, 207, 112);
                this.FlatAppearance.MouseDownBackColor = Color.FromArgb(181, 207, 112);
                mToolTip.UseAnimation = false;
                mToolTip.UseFading = false;
                mToolTip.AutomaticDelay = 0;
                mToolTip.AutoPopDelay = 0;
                mToolTip.IsBalloon = false;
                mToolTip.BackColor = Color.AliceBlue;
                mToolTip.ToolTipTitle = "Hilfe";
                string hilfeText = HilfeTextErmitteln();
                // Words are counted by splitting on spaces, so an empty text still counts as one
                // word.
                int anzahlWoerter = hilfeText.Split(' ').Length;
                //menschliche Lesegeschwindigkeit ist 250 Wörter/Minute 
                //=> Insgesamt für 55 Wörter brauchen wir 16 Sekunden ca. 3.4 Wörter/Sek
                //=> 1 Wort/Sek = 0.29s
                int dauer = Convert.ToInt32((((double)anzahlWoerter / 3) * 1000));
                // The tooltip stays for words/3 seconds at the button's lower right corner: 55
                // words give 55/3*1000, about 18333 ms, and an empty text gives 333 ms.
                mToolTip.Show(hilfeText, this, Width, Height, dauer);
            }
            // For a CheckBox, base.OnClick raises Click and, with AutoCheck on, switches the state
            // to checked, so the next toggle takes the closing path.
            base.OnClick(e);
        }

        /// <summary>
        /// Outside the designer the button hides itself when it has no embedded IDs or its text is
        /// empty. Through EmbeddedHilfeAbrufen, this check already downloads the help XML when the
        /// first such button is created.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Text is cleared so only the centered background icon shows on the flat, borderless
            // button.
            this.Text = string.Empty;
            Appearance = Appearance.Button;
            BackgroundImage = GalmeVio.Framework.Properties.Resources.HilfeButton_16x16;
            BackgroundImageLayout = ImageLayout.Center;
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            FlatAppearance.MouseOverBackColor = Color.FromArgb(181, 207, 112);
            FlatAppearance.MouseDownBackColor = Color.FromArgb(181, 207, 112);
            //Ausblenden falls !EmbeddedHelpIDs?.Any() || string.IsNullOrEmpty(HilfeTextErmitteln())
            if (!DesignMode && (EmbeddedHelpIDs == null || EmbeddedHelpIDs.Length <= 0 || string.IsNullOrEmpty(HilfeTextErmitteln())))
            { Visible = false; }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Plain-text help for EmbeddedHelpIDs, passed with 60 to NcTextHelper.WordWrap, and used
        /// for the tooltip, the hide checks and the export XML. Each call runs EmbeddedHilfeAbrufen
        /// again, where only the per-entry text is cached.
        /// </summary>
        internal string HilfeTextErmitteln()
        {
            string hilfeText = NcEnvironment.Hilfe.EmbeddedHilfeAbrufen(EmbeddedHelpIDs, NeEmbeddedHilfeAusgabeFormate.Text);

            hilfeText = NcTextHelper.WordWrap(hilfeText, 60);

            return hilfeText;
        }

        /// <summary>
        /// Any resize is forced back to 20x20 before the base handler runs.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            //die Groesse ist immer 20x20 komme was da wolle
            Size = new Size(20, 20);
            base.OnResize(e);
        }

        /// <summary>
        /// Setzt die Nummerierung für die Hilfeseite
        /// </summary>
        /// <param name="pNummer"></param>
        public void NummerierungSetzen(int pNummer)
        {
            // Stores the number and clears the icon first. Numbers 1 to 20 get their numbered icon
            // and make the button visible, even one hidden for lacking help text, so it appears in
            // the export screenshot. Any other number leaves the button without an icon and with
            // its visibility unchanged.
            mNummer = pNummer;
            this.BackgroundImage = null;
            Image hilfeButtonBild = null;
            switch (pNummer)
            {
                case 1:
                    hilfeButtonBild = GalmeVio.Framework.Properties.Resources.Hilfe1_16x16;
                    break;
                case 2:
                    hilfeButtonBild = GalmeVio.Framework.Properties.Resources.Hilfe2_16x16;
                    break;
                case 3:
                    hilfeButtonBild = GalmeVio.Framework.Properties.Resources.Hilfe3_16x16;
                    break;
                case 4:
                    hilfeButtonBild = GalmeVio.Framework.Properties.Resources.Hilfe4_16x16;
                    break;
                case 5:
                    hilfeButtonBild = GalmeVio.Framework.Properties.Resources.Hilfe5_16x16;
                    break;
                case 6:
                    hilfeButtonBild = GalmeVio.Framework.Properties.Resources.Hilfe6_16x16;
                    break;
                case 7:
                    hilfeButtonBild = GalmeVio.Framework.Properties.Resources.Hilfe7_16x16;
                    break;
                case 8:
                    hilfeButtonBild = GalmeVio.Framework.Properties.Resources.Hilfe8_16x16;
                    break;
                case 9:
                    hilfeButtonBild = GalmeVio.Framework.Properties.Resources.Hilfe9_16x16;
                    break;
                case 10:
                    hilfeButtonBild = GalmeVio.Framework.Properties.Resources.Hilfe10_16x16;
                    break;
                case 11:
                    hilfeButtonBild = GalmeVio.Framework.Properties.Resources.Hilfe11_16x16;
                    break;
                case 12:
                    hilfeButtonBild = GalmeVio.Framework.Properties.Resources.Hilfe12_16x16;
                    break;
                case 13:
                    hilfeButtonBild = GalmeVio.Framework.Properties.Resources.Hilfe13_16x16;
                    break;
                case 14:
                    hilfeButtonBild = GalmeVio.Framework.Properties.Resources.Hilfe14_16x16;
                    break;
                case 15:
                    hilfeButtonBild = GalmeVio.Framework.Properties.Resources.Hilfe15_16x16;
                    break;
                case 16:
                    hilfeButtonBild = GalmeVio.Framework.Properties.Resources.Hilfe16_16x16;
                    break;
                case 17:
                    hilfeButtonBild = GalmeVio.Framework.Properties.Resources.Hilfe17_16x16;
                    break;
                case 18:
                    hilfeButtonBild = GalmeVio.Framework.Properties.Resources.Hilfe18_16x16;
                    break;
                case 19:
                    hilfeButtonBild = GalmeVio.Framework.Properties.Resources.Hilfe19_16x16;
                    break;
                case 20:
                    hilfeButtonBild = GalmeVio.Framework.Properties.Resources.Hilfe20_16x16;
                    break;
            }
            if (hilfeButtonBild == null) { return; }
            this.BackgroundImage = hilfeButtonBild;
            Visible = true;
        }

        public void NummerierungEntfernen()
        {
            // Restores the plain icon and applies the same hide rule as OnCreateControl, undoing
            // the visibility NummerierungSetzen forced.
            BackgroundImage = GalmeVio.Framework.Properties.Resources.HilfeButton_16x16;
            //Ausblenden falls !EmbeddedHelpIDs?.Any() || string.IsNullOrEmpty(HilfeTextErmitteln())
            if (!DesignMode && (EmbeddedHelpIDs == null || EmbeddedHelpIDs.Length <= 0 || string.IsNullOrEmpty(HilfeTextErmitteln())))
            { Visible = false; }
        }

        #endregion
    }
}
