/*
 * Hosts a tab strip above a panel and shows only the selected tab's content control in that panel.
 * Each NcTab in mTabs owns an NcTabStripButton on tsTabStrip. Button clicks go to
 * TabStripButton_Click, which ignores its sender and reads tsTabStrip.SelectedTab instead.
 * TabHinzufuegen and SelectTab therefore set SelectedTab first and then call the handler with null
 * arguments. Content controls implementing NiBenachrichtigungsControl are told when they are left
 * and when they are shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using GalmeVio.Framework.GUI;
using GalmeVio.Common.Framework.GUI;
using GalmeVio.Framework.Einstellungen;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    public partial class NcTabStripControl : UserControl
    {
        public NcTabStripControl()
        {
            InitializeComponent();
        }

        private List<NcTab> mTabs = new List<NcTab>();
        /// <summary>
        /// Returns the live list, so entries added to it directly get no strip button and can never
        /// be selected.
        /// </summary>
        public List<NcTab> Tabs
        {
            get { return mTabs; }
        }

        private NePlatzierungReiter mPlatzierungReiter = NePlatzierungReiter.Oben;
        /// <summary>
        /// Acts only on a change, and the initial Oben is never applied through here, so the strip
        /// keeps its designer layout until another value is set.
        /// </summary>
        public NePlatzierungReiter PlatzierungReiter
        {
            get { return mPlatzierungReiter; }
            set
            {
                if (value != mPlatzierungReiter)
                {
                    mPlatzierungReiter = value;
                    TabAusrichtungAendern();
                }
            }
        }

        /// <summary>
        /// Returns the selected button's Name, which TabHinzufuegen sets to the tab name, or an
        /// empty string when nothing is selected.
        /// </summary>
        public string SelectedTab
        {
            get
            {
                if (tsTabStrip.SelectedTab == null)
                {
                    return string.Empty;
                }

                return tsTabStrip.SelectedTab.Name;
            }
        }

        /// <summary>
        /// Notifies every control currently in pnlTab with BeforeControlVerlassen(false) before
        /// clearing the panel, then calls OnControlAngezeigt on the new control before adding it. A
        /// tab with a null Control leaves the panel empty. A selected button that belongs to no
        /// NcTab returns before anything is cleared.
        /// </summary>
        private void TabStripButton_Click(object sender, EventArgs e)
        {
            if (tsTabStrip.SelectedTab == null)
            {
                return;
            }

            NcTab tab = mTabs.Where(t => t.TabStripButton == tsTabStrip.SelectedTab).FirstOrDefault();
            if (tab == null)
            {
                return;
            }

            foreach (Control item in pnlTab.Controls)
            {
                if (item is NiBenachrichtigungsControl)
                {
                    (item as NiBenachrichtigungsControl).BeforeControlVerlassen(false);
                }
            }

            pnlTab.Controls.Clear();

            if (tab.Control == null)
            {
                return;
            }

            if (tab.Control is NiBenachrichtigungsControl)
            {
                (tab.Control as NiBenachrichtigungsControl).OnControlAngezeigt();
            }

            pnlTab.Controls.Add(tab.Control);
        }

        /// <summary>
        /// Names match case-sensitively. A new name creates its tab and selects it at once. An
        /// existing name only replaces Text and Control, leaving the button caption unchanged and
        /// pnlTab unrefreshed until that tab is shown again.
        /// </summary>
        public void TabHinzufuegen(string pName, string pText, Control pControl)
        {
            NcTab tab = mTabs.Where(t => t.Name == pName).FirstOrDefault();
            if (tab == null)
            {
                tab = new NcTab();
                tab.Name = pName;
                tab.Text = pText;
                tab.Control = pControl;
                tab.TabStripButton = new NcTabStripButton(pText);
                tab.TabStripButton.Name = pName;
                tab.TabStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
                tab.TabStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                tab.TabStripButton.Click += new EventHandler(TabStripButton_Click);

                tsTabStrip.Items.Add(tab.TabStripButton);
                
                mTabs.Add(tab);

                tsTabStrip.SelectedTab = tab.TabStripButton;
                TabStripButton_Click(null, null);
            }
            else
            {
                tab.Text = pText;
                tab.Control = pControl;
            }
        }

        /// <summary>
        /// Unknown names are ignored. pnlTab is not cleared here, so a removed tab's control stays
        /// shown until another tab is selected or AlleTabsEntfernen runs.
        /// </summary>
        public void TabEntfernen(string pName)
        {
            NcTab tab = mTabs.Where(t => t.Name == pName).FirstOrDefault();
            if (tab != null)
            {
                tab.TabStripButton.Click -= new EventHandler(TabStripButton_Click);
                
                if (tsTabStrip.Items.Contains(tab.TabStripButton))
                {
                    tsTabStrip.Items.Remove(tab.TabStripButton);
                }

                mTabs.Remove(tab);
            }
        }

        public void AlleTabsEntfernen()
        {
            // Iterates over a copy because TabEntfernen removes entries from mTabs, and
            // enumerating the shrinking list itself would throw InvalidOperationException.
            foreach (NcTab item in mTabs.ToArray().ToList())
            {
                TabEntfernen(item.Name);
            }

            // Cleared without calling BeforeControlVerlassen on the shown control, unlike a normal
            // tab switch.
            pnlTab.Controls.Clear();
        }

        public Control TabControlAbrufen(string pName)
        {
            NcTab tab = mTabs.Where(t => t.Name == pName).FirstOrDefault();
            if (tab != null)
            {
                return tab.Control;
            }

            return null;
        }

        /// <summary>
        /// An unknown name falls back to the first tab; for example, SelectTab("x") with tabs a and
        /// b shows a. With no tabs, nothing happens.
        /// </summary>
        public void SelectTab(string pName)
        {
            NcTab tab = mTabs.Where(t => t.Name == pName).FirstOrDefault();
            if (tab == null && mTabs.Count > 0)
            {
                tab = mTabs[0];
            }

            if (tab != null)
            {
                tsTabStrip.SelectedTab = tab.TabStripButton;
                TabStripButton_Click(null, null);
            }
        }

        /// <summary>
        /// Only Oben and Rechts are handled, and any other value leaves the strip's dock and button
        /// orientation as they are.
        /// </summary>
        private void TabAusrichtungAendern()
        {
            switch (mPlatzierungReiter)
            {
                case NePlatzierungReiter.Oben:
                    tsTabStrip.Dock = DockStyle.Top;
                    tsTabStrip.FlipButtons = false;
                    break;
                case NePlatzierungReiter.Rechts:
                    tsTabStrip.Dock = DockStyle.Right;
                    tsTabStrip.FlipButtons = true;
                    break;
            }
        }
    }
}
