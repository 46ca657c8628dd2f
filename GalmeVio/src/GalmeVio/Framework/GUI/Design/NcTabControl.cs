/*
 * Shows one of several named tabs under a strip of buttons, one button per tab. mTabs finds a tab
 * by its name and mReiter finds that tab's button; AddTab, RemoveTab and ClearAllControls fill and
 * empty the two together. Every switch goes through TabAnzeigen, whether it comes from a button
 * click, from SelectedItem or from removing the shown tab. TabAnzeigen first asks the current
 * tab's BeforeControlVerlassen and, on refusal, reselects the old button. Adding or removing a
 * tab, or a ControlsGeandertEvent from any tab, raises this control's ControlsGeandertEvent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalmeVio.Common.Framework.GUI;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.GUI.Design
{
    /// <summary>
    /// Hält die Tabs eines Designbereichs: oben ein NcTabStrip mit einem Reiter je Tab, darunter
    /// der ausgewählte Tab. Vor dem Wechsel wird der angezeigte Tab gefragt, ob er verlassen werden darf.
    /// </summary>
    public class NcTabControl : NcUserControl, NiTabControl, NiDesignControl
    {
        private readonly Dictionary<string, NcTab> mTabs = new Dictionary<string, NcTab>();
        private readonly Dictionary<NcTab, NcTabStripButton> mReiter = new Dictionary<NcTab, NcTabStripButton>();
        private readonly NcTabStrip tsTabs = new NcTabStrip();
        private readonly NcPanel pnlControl = new NcPanel();
        /// <summary>
        /// Null while no tab is shown; otherwise it is the tab whose control sits in pnlControl.
        /// </summary>
        private NcTab mSelectedTab;

        public event NdControlsGeandert ControlsGeandertEvent;

        public NcTabControl()
        {
            Dock = DockStyle.Fill;
            tsTabs.Dock = DockStyle.Top;
            tsTabs.GripStyle = ToolStripGripStyle.Hidden;
            tsTabs.RenderStyle = ToolStripRenderMode.Custom;
            pnlControl.Dock = DockStyle.Fill;
            // The panel is added before the strip, so docking lays out the strip along the top
            // first and the panel fills what is left.
            Controls.Add(pnlControl);
            Controls.Add(tsTabs);
        }

        public Control VisibleControl { get { return this; } }

        /// <summary>
        /// An unknown name gives null rather than an exception.
        /// </summary>
        public NiTab this[string pName] { get { return mTabs.ContainsKey(pName) ? mTabs[pName] : null; } }

        public int Count { get { return mTabs.Count; } }

        public NiTab SelectedItem
        {
            get { return mSelectedTab; }
            // A value that is null or not an NcTab becomes null, and TabAnzeigen ignores it.
            set { TabAnzeigen(value as NcTab); }
        }

        /// <summary>
        /// Legt einen Tab an; ein schon vorhandener Name liefert null. Der erste Tab wird angezeigt.
        /// </summary>
        public NiTab AddTab(string pName, string pText)
        {
            if (mTabs.ContainsKey(pName))
                return null;

            NcTab vTab = new NcTab(pName, pText);
            NcTabStripButton vReiter = new NcTabStripButton(vTab.Text);
            vReiter.Name = pName;
            vReiter.Tag = vTab;
            // Der Click des Reiters kommt nach dessen eigener Auswahl, so kann TabAnzeigen sie zurücknehmen.
            vReiter.Click += ReiterClickEventHandler;
            mTabs.Add(pName, vTab);
            mReiter.Add(vTab, vReiter);
            tsTabs.Items.Add(vReiter);
            vTab.ControlsGeandertEvent += TabControlsGeandertEventHandler;

            // Only the first tab is shown on its own; later tabs wait for a click or for
            // SelectedItem.
            if (mTabs.Count == 1)
                TabAnzeigen(vTab);

            if (ControlsGeandertEvent != null)
                ControlsGeandertEvent();

            return vTab;
        }

        public void RemoveTab(string pName)
        {
            if (!mTabs.ContainsKey(pName))
                return;

            NcTab vTab = mTabs[pName];
            vTab.ControlsGeandertEvent -= TabControlsGeandertEventHandler;
            tsTabs.Items.Remove(mReiter[vTab]);
            mReiter.Remove(vTab);
            mTabs.Remove(pName);

            // Clearing mSelectedTab before calling TabAnzeigen makes BeforeControlVerlassen return
            // true, so the removed tab is not asked. The loop then shows the first remaining tab
            // in mTabs, and with no tab left the panel stays empty.
            if (vTab == mSelectedTab)
            {
                mSelectedTab = null;
                pnlControl.Controls.Clear();
                foreach (NcTab vErsterTab in mTabs.Values)
                {
                    TabAnzeigen(vErsterTab);
                    break;
                }
            }

            if (ControlsGeandertEvent != null)
                ControlsGeandertEvent();
        }

        public bool ContainsTab(string pName)
        {
            return mTabs.ContainsKey(pName);
        }

        /// <summary>
        /// Each tab is unhooked and emptied, but ControlsGeandertEvent is not raised here.
        /// </summary>
        public void ClearAllControls()
        {
            foreach (NcTab vTab in mTabs.Values)
            {
                vTab.ControlsGeandertEvent -= TabControlsGeandertEventHandler;
                vTab.ClearAllControls();
            }
            mTabs.Clear();
            mReiter.Clear();
            tsTabs.Items.Clear();
            pnlControl.Controls.Clear();
            mSelectedTab = null;
        }

        public void OnControlAngezeigt()
        {
            if (mSelectedTab != null)
                mSelectedTab.OnControlAngezeigt();
        }

        public bool BeforeControlVerlassen()
        {
            return mSelectedTab == null || mSelectedTab.BeforeControlVerlassen();
        }

        /// <summary>
        /// Zeigt den Tab an, wenn der bisherige verlassen werden darf; sonst bleibt der bisherige ausgewählt.
        /// </summary>
        private void TabAnzeigen(NcTab pTab)
        {
            // A tab that is not in mReiter, such as one already removed, is ignored, and so is
            // choosing the tab already shown.
            if (pTab == null || pTab == mSelectedTab || !mReiter.ContainsKey(pTab))
                return;

            // This branch runs only while a tab is shown, because BeforeControlVerlassen returns
            // true when mSelectedTab is null. The strip has already selected the clicked button,
            // so it is set back to the current tab's button.
            if (!BeforeControlVerlassen())
            {
                tsTabs.SelectedTab = mReiter[mSelectedTab];
                return;
            }

            mSelectedTab = pTab;
            tsTabs.SelectedTab = mReiter[pTab];
            pnlControl.Controls.Clear();
            pnlControl.Controls.Add(pTab);
            OnControlAngezeigt();
        }

        private void ReiterClickEventHandler(object sender, EventArgs e)
        {
            TabAnzeigen(((ToolStripItem)sender).Tag as NcTab);
        }

        private void TabControlsGeandertEventHandler()
        {
            if (ControlsGeandertEvent != null)
                ControlsGeandertEvent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ClearAllControls();
            }
            base.Dispose(disposing);
        }
    }
}
