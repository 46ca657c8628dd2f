/*
 * ToolStrip that treats its NcTabStripButton items as tabs, with at most one checked. The
 * SelectedTab setter is where the selection changes: it restores the previous tab's font, unchecks
 * the other tab buttons, checks the new tab and gives it SelectedFont, repaints and raises
 * SelectedTabChanged. A click reaches that setter both through OnItemClicked and through the
 * button's own OnClick; setting the same tab again does nothing, so the event fires only on a real
 * change. With RenderStyle Custom, a nested renderer paints tab backgrounds, borders and text from
 * the strip's colour properties.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// ToolStrip, dessen NcTabStripButtons wie Reiter wirken: genau einer ist ausgewählt.
    /// </summary>
    public class NcTabStrip : ToolStrip
    {
        /// <summary>
        /// Null means no tab is selected.
        /// </summary>
        private NcTabStripButton mSelectedTab;
        private bool mFlipButtons;
        private ToolStripRenderMode mRenderStyle = ToolStripRenderMode.ManagerRenderMode;

        /// <summary>
        /// Wird ausgelöst, wenn ein anderer Reiter ausgewählt wurde.
        /// </summary>
        public event EventHandler<SelectedTabChangedEventArgs> SelectedTabChanged;

        public NcTabStrip() : base()
        {
            // SelectedFont starts as the strip's own font, so selecting a tab shows no font change
            // until another font is assigned.
            SelectedFont = Font;
            HotTextColor = SystemColors.ControlText;
            SelectedTextColor = SystemColors.ControlText;
            SelectedBackgroundColor = SystemColors.Control;
            UnselectedBackgroundColor = SystemColors.ControlLight;
            HoverBackgroundColor = SystemColors.ControlLightLight;
        }

        [Category("GalmeVio")]
        public Color HotTextColor { get; set; }
        [Category("GalmeVio")]
        public Color SelectedTextColor { get; set; }
        [Category("GalmeVio")]
        public Color SelectedBackgroundColor { get; set; }
        [Category("GalmeVio")]
        public Color UnselectedBackgroundColor { get; set; }
        [Category("GalmeVio")]
        public Color HoverBackgroundColor { get; set; }
        [Category("GalmeVio")]
        public Font SelectedFont { get; set; }
        [Category("GalmeVio")]
        public bool DrawBoarderIfNotSelected { get; set; }
        [Category("GalmeVio")]
        public bool UseVisualStyles { get; set; }

        /// <summary>
        /// Reiter senkrecht untereinander (für einen rechts angedockten Streifen) statt nebeneinander.
        /// </summary>
        [Category("GalmeVio")]
        public bool FlipButtons
        {
            get { return mFlipButtons; }
            set
            {
                mFlipButtons = value;
                // The overflow layouts keep buttons that do not fit reachable through the overflow
                // drop-down.
                LayoutStyle = value ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
            }
        }

        /// <summary>
        /// Custom zeichnet die Reiter mit den Farben dieses Streifens, sonst zeichnet der gewählte Standard.
        /// </summary>
        [Category("GalmeVio")]
        public ToolStripRenderMode RenderStyle
        {
            get { return mRenderStyle; }
            set
            {
                mRenderStyle = value;
                // ToolStrip.RenderMode rejects Custom when assigned directly, so a renderer
                // instance is assigned instead; each set creates a new one.
                if (value == ToolStripRenderMode.Custom)
                {
                    Renderer = new NcTabStripRenderer(this);
                }
                else
                {
                    RenderMode = value;
                }
            }
        }

        /// <summary>
        /// Der ausgewählte Reiter; das Setzen hebt die Auswahl der übrigen Reiter auf.
        /// </summary>
        [Category("GalmeVio")]
        public NcTabStripButton SelectedTab
        {
            get { return mSelectedTab; }
            set
            {
                // Reselecting the current tab causes no repaint and no event, which matters
                // because one click can reach this setter twice.
                if (value == mSelectedTab) { return; }
                if (mSelectedTab != null)
                {
                    // The old tab's font is restored before mSelectedTab is replaced, while the
                    // reference is still available.
                    mSelectedTab.AuswahlSchriftZuruecksetzen();
                }
                mSelectedTab = value;
                foreach (ToolStripItem vItem in Items)
                {
                    NcTabStripButton vButton = vItem as NcTabStripButton;
                    if (vButton != null)
                    {
                        // Items that are not tabs are skipped; every tab except value ends up
                        // unchecked, so with value null all tabs are unchecked.
                        vButton.Checked = vButton == value;
                    }
                }
                if (value != null)
                {
                    value.Checked = true;
                    // A null SelectedFont leaves the tab's font as it is, because
                    // AuswahlSchriftSetzen then returns early.
                    value.AuswahlSchriftSetzen(SelectedFont);
                }
                Invalidate();
                // The event arguments carry the new tab, which may be null.
                OnSelectedTabChanged(new SelectedTabChangedEventArgs(value));
            }
        }

        protected virtual void OnSelectedTabChanged(SelectedTabChangedEventArgs e)
        {
            if (SelectedTabChanged != null) { SelectedTabChanged(this, e); }
        }

        protected override void OnItemClicked(ToolStripItemClickedEventArgs e)
        {
            // Auswahl vor dem Ereignis: die Empfänger von ItemClicked lesen SelectedTab.
            NcTabStripButton vButton = e.ClickedItem as NcTabStripButton;
            if (vButton != null)
            {
                SelectedTab = vButton;
            }
            base.OnItemClicked(e);
        }

        /// <summary>
        /// Zeichnet die Reiter mit den Farben des NcTabStrip.
        /// </summary>
        private class NcTabStripRenderer : ToolStripProfessionalRenderer
        {
            private readonly NcTabStrip mTabStrip;

            public NcTabStripRenderer(NcTabStrip pTabStrip)
            {
                mTabStrip = pTabStrip;
                RoundedEdges = false;
            }

            protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
            {
                NcTabStripButton vButton = e.Item as NcTabStripButton;
                // Items that are not tabs, and all items when UseVisualStyles is set, are painted
                // by the professional renderer.
                if (vButton == null || mTabStrip.UseVisualStyles)
                {
                    base.OnRenderButtonBackground(e);
                    return;
                }

                // Priority: a checked tab uses the selected colour, otherwise a highlighted tab
                // under the mouse uses the hover colour, and any other tab uses the unselected
                // colour.
                Color vFarbe = vButton.Checked ? mTabStrip.SelectedBackgroundColor
                    : vButton.Selected ? mTabStrip.HoverBackgroundColor : mTabStrip.UnselectedBackgroundColor;
                // Starts at Point.Empty because the item is painted in its own coordinates.
                Rectangle vRechteck = new Rectangle(Point.Empty, vButton.Size);
                using (SolidBrush vPinsel = new SolidBrush(vFarbe))
                {
                    e.Graphics.FillRectangle(vPinsel, vRechteck);
                }
                if (vButton.Checked || mTabStrip.DrawBoarderIfNotSelected)
                {
                    // A 80x24 button gets a 79x23 outline, so its right and bottom edges fall on
                    // the last pixel inside the button and not beyond it.
                    vRechteck.Width -= 1;
                    vRechteck.Height -= 1;
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, vRechteck);
                }
            }

            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
            {
                NcTabStripButton vButton = e.Item as NcTabStripButton;
                if (vButton != null)
                {
                    // Tabs that are neither checked nor highlighted keep the text colour given in
                    // the arguments.
                    e.TextColor = vButton.Checked ? mTabStrip.SelectedTextColor
                        : vButton.Selected ? mTabStrip.HotTextColor : e.TextColor;
                }
                base.OnRenderItemText(e);
            }
        }
    }
}
