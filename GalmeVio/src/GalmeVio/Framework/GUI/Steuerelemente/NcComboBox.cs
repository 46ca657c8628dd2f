/*
 * Extends the WinForms combo box with tooltip, rights and help settings from the designer, which
 * take effect only when the control is created, plus an optional enum mode. At creation, outside
 * the designer, it applies the tooltip, asks NcEnvironment.Rechteverwaltung for a status under a
 * path built from the form type and control name, and hooks the shared help handler. In enum mode,
 * setting EnumTyp or switching ComboBoxTyp refills Items with one wrapper per enum value. Each
 * wrapper shows a NaFeldInformation display name or the constant's name, and selection is read and
 * written as enum values through those wrappers. AdjustWidthToText widens the drop-down list to
 * fit its longest item text.
 */
using System;
using System.Windows.Forms;
using GalmeVio.Common.Framework;
using GalmeVio.Framework.General;
using System.Data;
using GalmeVio.Common.TOs;
using System.Reflection;
using GalmeVio.Framework.Filter.Artikel;
using System.ComponentModel;
using GalmeVio.Framework.General.Attribute;
using System.Drawing;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    public partial class NcComboBox : ComboBox, NiRechteVerwaltedControl, NiToolTipControl, NiSelbsthaltendControl, NiControl, NiHelpControl
    {
        #region Member-Variablen
        /// <summary>
        /// One ToolTip per control; OnCreateControl copies ToolTipTitle and ToolTipText into it, so
        /// changing those properties after creation does not update the tooltip.
        /// </summary>
        protected ToolTip mToolTip = new ToolTip();
        /// <summary>
        /// Key passed to PruefeRecht together with the form/control path; it is only read when
        /// mRechteAktiviert is true.
        /// </summary>
        private string mRechteVerwaltung = string.Empty;
        protected ComboBox mComboBox;
        private string mToolTipTitle = "";
        private string mToolTipText = "";
        private NeComboBoxTyp mComboBoxTyp = NeComboBoxTyp.Standard;
        private bool mSelbsthaltend;
        private bool mRechteAktiviert = false;
        /// <summary>
        /// Enum whose values fill Items; it is only used while ComboBoxTyp is EnumComboBox.
        /// </summary>
        private Type mEnumTyp = null;
        #endregion

        #region Designerunterstützung

        /// <summary>
        /// Gibt den ToolTipTitle zurück oder legt ihn fest.
        /// </summary>
        [Browsable(true)]
        [DefaultValue("")]
        [Category("GalmeVio")]
        [Description("Legt den Titel für den ToolTip fest.")]
        public string ToolTipTitle
        {
            get { return mToolTipTitle; }
            set { mToolTipTitle = value; }
        }

        /// <summary>
        /// Gibt den ToolTipText zurück oder legt ihn fest.
        /// </summary>
        [Browsable(true)]
        [DefaultValue("")]
        [Category("GalmeVio")]
        [Description("Legt den Text für den ToolTip fest.")]
        public string ToolTipText
        {
            get { return mToolTipText; }
            set { mToolTipText = value; }
        }

        /// <summary>
        /// Gibt die Rechtesachen zum Steuerelement zurück oder legt sie fest.
        /// Eine konstante des Typs NeRechteSteuerung der NcDienstleistung.
        /// </summary>
        [Browsable(true)]
        [DefaultValue("")]
        [Category("GalmeVio")]
        [Description("Legt die Rechte für das Steuerelement fest.")]
        public string RechteVerwaltung
        {
            get { return mRechteVerwaltung; }
            set { mRechteVerwaltung = value; }
        }

        /// <summary>
        /// Gibt zurück oder legt fest, ob ein Steuerelement "Selbsthaltend" ist oder nicht.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("GalmeVio")]
        [Description("Legt fest, ob ein Steuerelement 'Selbsthaltend' ist oder nicht.")]
        public bool Selbsthaltend
        {
            get
            {
                return mSelbsthaltend;
            }
            set
            {
                mSelbsthaltend = value;
            }
        }

        /// <summary>
        /// Gibt zurück oder legt fest, ob die Rechte aktiviert sind.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("GalmeVio")]
        [Description("Legt fest, ob die Rechte aktiviert sind.")]
        public bool RechteAktiviert
        {
            get { return mRechteAktiviert; }
            set { mRechteAktiviert = value; }
        }

        /// <summary>
        /// Setzt den Typ der ComboBox.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(NeComboBoxTyp.Standard)]
        [Category("GalmeVio")]
        [Description("Legt fest von welchem Typ die ComboBox ist.")]
        public NeComboBoxTyp ComboBoxTyp
        {
            get { return mComboBoxTyp; }
            set
            {
                mComboBoxTyp = value;
                // The two setters can run in either order: whichever one completes the pair of
                // EnumComboBox type and non-null EnumTyp refills the items.
                if (mComboBoxTyp == NeComboBoxTyp.EnumComboBox && mEnumTyp != null)
                {
                    SetEnumEintraege();
                }
            }
        }

        /// <summary>
        /// Setzt den EnumTypen für die ComboBox.
        /// </summary>
        public Type EnumTyp
        {
            get { return mEnumTyp; }
            set
            {
                mEnumTyp = value;
                // In enum mode, assigning null clears Items, because SetEnumEintraege clears
                // before it checks the type.
                if (mComboBoxTyp == NeComboBoxTyp.EnumComboBox)
                {
                    SetEnumEintraege();
                }
            }
        }

        /// <summary>
        /// Legt die Id fest unter der in der Hilfe nach der Hilfe gesucht wird.
        /// </summary>
        [Browsable(true)]
        [Category("GalmeVio")]
        [Description("Legt die ID fest unter der die Hilfe gesucht wird.")]
        public string HelpID { get; set; }

        /// <summary>
        /// Legt die Liste an HelpIDs fest unter denen in der Hilfe nach der Embeddedhilfe gesucht wird.
        /// </summary>
        [Browsable(true)]
        [Category("GalmeVio")]
        [Description("Legt die IDs fest unter denen die Embedded-Hilfe gesucht wird.")]
        public string[] EmbeddedHelpIDs { get; set; }
        #endregion
        // Konstruktoren
        public NcComboBox()
        {
            // Repaints the whole control on every resize.
            ResizeRedraw = true;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // In the designer, no tooltip, rights check or help hook is set up, so this method
            // does not touch NcEnvironment there.
            if (DesignMode)
            {
                return;
            }

            // assign the tooltip text
            mToolTip.ToolTipTitle = mToolTipTitle;
            mToolTip.SetToolTip(this, mToolTipText);

            if (mRechteAktiviert)
            {
                NeRechteStatusEnum tAktiv = NeRechteStatusEnum.aktiv;
                // Path such as "Namespace.MaskeForm->cmbAuswahl": the owning form's full type name
                // plus this control's Name; FindForm needs the control to be on a form by now.
                string tPfad = string.Format("{0}->{1}", this.FindForm().GetType().FullName.ToString(), this.Name.ToString());
                // The int from PruefeRecht is cast to NeRechteStatusEnum; any value other than 10,
                // 20 or 30 changes neither Visible nor Enabled.
                tAktiv = (NeRechteStatusEnum)NcEnvironment.Rechteverwaltung.PruefeRecht(mRechteVerwaltung, tPfad);
                if (tAktiv == NeRechteStatusEnum.aktiv)
                {
                    Visible = true;
                }
                // disabled leaves Visible as it is and only turns off Enabled.
                if (tAktiv == NeRechteStatusEnum.disabled)
                {
                    Enabled = false;
                }
                if (tAktiv == NeRechteStatusEnum.inaktiv)
                {
                    Visible = false;
                }
            }
            // Help requests on this control go to the shared NcEnvironment.Hilfe handler.
            this.HelpRequested += NcEnvironment.Hilfe.HilfeEventHandler;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
        }

        protected void SetEnumEintraege()
        {
            // Cleared first, so a null EnumTyp leaves an empty list.
            Items.Clear();
            if (mEnumTyp == null)
            {
                return;
            }
            Array tWerte = Enum.GetValues(mEnumTyp);
            if (tWerte == null)
            {
                return;
            }
            for (int i = 0; i < tWerte.Length; i++)
            {
                // Items holds wrappers, not raw enum values, so the wrapper's ToString can supply
                // the display text.
                NcEnumEintrag tEintrag = new NcEnumEintrag((Enum)tWerte.GetValue(i));
                Items.Add(tEintrag);
            }
            if (Items.Count > 0)
            {
                // Preselects the first value in Enum.GetValues order, which is sorted by the
                // values' unsigned magnitude.
                SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Ermittelt den aktuell ausgewählten EnumEinrag.
        /// </summary>
        /// <returns>Der EnumWert oder null.</returns>
        public Enum GetSelectedEnumEintrag()
        {
            // Returns null outside enum mode, when there is no EnumTyp, or when nothing or a
            // non-wrapper item is selected.
            if (ComboBoxTyp != NeComboBoxTyp.EnumComboBox || mEnumTyp == null)
            {
                return null;
            }
            if (SelectedItem is NcEnumEintrag)
            {
                return ((NcEnumEintrag)SelectedItem).EnumWert;
            }
            return null;
        }

        /// <summary>
        /// Wählt den EnumEintrag mit dem übergebenen EnumWert aus.
        /// </summary>
        /// <param name="pEnumWert">Der auszuwählende EnumWert.</param>
        public void SetSelectedEnumEintrag(Enum pEnumWert)
        {
            if (ComboBoxTyp != NeComboBoxTyp.EnumComboBox ||  mEnumTyp == null)
            {
                return ;
            }
            foreach (NcEnumEintrag tEintrag in Items)
            {
                // Matches by numeric value, not by type: a value of another enum with the number
                // 20 selects the entry whose value is 20. Values outside the int range make
                // Convert.ToInt32 throw.
                if( Convert.ToInt32( tEintrag.EnumWert) == Convert.ToInt32(pEnumWert))
                {
                    SelectedItem = tEintrag;
                    // Stops at the first match, so among aliased constants with the same number
                    // the earlier item wins; with no match, the selection stays unchanged.
                    break;
                }
            }
            return ;
        }

        #region Private Klassen

        /// <summary>
        /// Wraps one enum value so the list shows a display name while callers get the enum back.
        /// </summary>
        private class NcEnumEintrag
        {
            public Enum EnumWert { get; set; }

            public NcEnumEintrag(Enum pEnum)
            {
                EnumWert = pEnum;
            }

            public override string ToString()
            {
                // Looks up the enum field by the value's name; this works because entries come
                // from Enum.GetValues and so are always named constants.
                FieldInfo tInfo = EnumWert.GetType().GetField(EnumWert.ToString());
                NaFeldInformation[] tAttributes = (NaFeldInformation[])tInfo.GetCustomAttributes(typeof(NaFeldInformation), false);
                if( tAttributes.Length > 0 )
                {
                    // The first NaFeldInformation attribute's AngezeigterName becomes the shown
                    // text; without one, the constant's name is shown.
                    return tAttributes[0].AngezeigterName;
                }
                return EnumWert.ToString();
            }
        }

        #endregion

        #region Public-Methoden

        /// <summary>
        /// Sets DropDownWidth to the widest measured item text, plus scroll bar width and 2 pixels.
        /// Example: DropDownWidth 121, the longest text measures 150, 10 items with
        /// MaxDropDownItems 8 and a 17-pixel scroll bar give 167, so the result is 169.
        /// </summary>
        public void AdjustWidthToText()
        {
            System.Windows.Forms.ComboBox comboBox = this;
            int width = comboBox.DropDownWidth;
            Graphics g = comboBox.CreateGraphics();
            Font font = comboBox.Font;
            // Room for the scroll bar is reserved only when the list has more items than it shows
            // at once.
            int vertScrollBarWidth =
                (comboBox.Items.Count > comboBox.MaxDropDownItems)
                ? SystemInformation.VerticalScrollBarWidth : 0;

            int newWidth;
            foreach (object item in comboBox.Items)
            {
                string s = item.ToString();
                newWidth = (int)g.MeasureString(s, font).Width
                    + vertScrollBarWidth;
                // Only grows: text narrower than the current DropDownWidth never shrinks it, and
                // each call adds the padding again, so a repeat call turns 169 into 171.
                if (width < newWidth)
                {
                    width = newWidth;
                }
            }
            // Add a few pixels of padding.
            comboBox.DropDownWidth = width + 2;
        }
        #endregion

        #region Enumerationen

        /// <summary>
        /// Standard leaves Items to the caller; EnumComboBox lets EnumTyp fill them.
        /// </summary>
        public enum NeComboBoxTyp
        {
            Standard = 10,
            EnumComboBox = 20
        }

        /// <summary>
        /// These numbers must match what PruefeRecht returns: 10 shows the control, 20 hides it, 30
        /// disables it.
        /// </summary>
        private enum NeRechteStatusEnum
        {
            aktiv = 10,
            inaktiv = 20,
            disabled = 30
        }

        #endregion
    }
}
