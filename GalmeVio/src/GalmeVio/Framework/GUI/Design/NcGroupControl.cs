/*
 * Shows a set of named groups one at a time, chosen through a drop-down list, with the chosen
 * group's visible control placed in a panel. Groups are kept in a dictionary by name and in the
 * combo box in insertion order. The last shown group is remembered, so a selection change can
 * first ask the current content whether it may be left and revert the selection if not. Changes
 * inside any group re-display the selected group and are passed up through this control's own
 * change event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Common.Framework.GUI;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.GUI.Design
{
    public class NcGroupControl : NcUserControl, NiGroupControl, NiDesignControl
    {
        private Dictionary<string, NcGroup> mGroups = new Dictionary<string, NcGroup>();
        /// <summary>
        /// Group currently shown in the panel. It is compared with each new selection to skip
        /// repeats, and restored when leaving is refused.
        /// </summary>
        private NcGroup mZuletztSelektierteGroup;

        private IContainer components = null;
        public Panel pnlControl;
        private Panel pnlGroupAuswahl;
        public ComboBox cbxGroups;

        
        /// <summary>
        /// The whole control, combo box included, is what an owner embeds.
        /// </summary>
        public Control VisibleControl { get { return this; } }
        /// <summary>
        /// Returns null for an unknown name instead of throwing.
        /// </summary>
        public NiGroup this[string pName] { get { return mGroups.ContainsKey(pName) ? mGroups[pName] : null; } }
        public int Count { get { return mGroups.Count; } }

        public event NdControlsGeandert ControlsGeandertEvent;


        public NcGroupControl()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
            cbxGroups.SelectedIndexChanged += cbxGroupsSelectedIndexChangedEventHandler;
        }

        private void cbxGroupsSelectedIndexChangedEventHandler(object sender, EventArgs e)
        {
            // The identity check also ends the second call caused by reverting the selection
            // below, so the revert does not ask for leave permission again.
            if (cbxGroups.SelectedItem == null || mZuletztSelektierteGroup == (cbxGroups.SelectedItem as NcGroup))
                return;

            if (!(BeforeControlVerlassen()))
            {
                cbxGroups.SelectedItem = mZuletztSelektierteGroup;
                return;
            }

            pnlControl.Controls.Clear();
            pnlControl.Controls.Add((cbxGroups.SelectedItem as NiDesignControl).VisibleControl);
            mZuletztSelektierteGroup = cbxGroups.SelectedItem as NcGroup;
            OnControlAngezeigt();
        }

        private void GroupControlsGeandertEventHandler()
        {
            // Re-displays the currently selected group, whichever group raised the change, because
            // only that one is on screen.
            pnlControl.Controls.Clear();
            pnlControl.Controls.Add((cbxGroups.SelectedItem as NiDesignControl).VisibleControl);

            OnControlAngezeigt();

            if (ControlsGeandertEvent != null)
                ControlsGeandertEvent();
        }

        public NiGroup AddGroup(string pName, string pText)
        {
            // A duplicate name returns null and leaves everything unchanged.
            if (mGroups.ContainsKey(pName))
                return null;

            NcGroup lGroup = new NcGroup(pName, pText);
            mGroups.Add(pName, lGroup);
            cbxGroups.Items.Add(lGroup);
            lGroup.ControlsGeandertEvent += GroupControlsGeandertEventHandler;

            if (ControlsGeandertEvent != null)
                ControlsGeandertEvent();

            // Setting the index when the first group arrives fires the selection handler, which
            // shows that group. Later additions leave the selection as it is.
            if (cbxGroups.Items.Count == 1)
                cbxGroups.SelectedIndex = 0;

            return lGroup;
        }

        public void RemoveGroup(string pName)
        {
            if (!(mGroups.ContainsKey(pName)))
                return;

            NcGroup lGroup = mGroups[pName];
            lGroup.ControlsGeandertEvent -= GroupControlsGeandertEventHandler;

            cbxGroups.Items.Remove(lGroup);
            mGroups.Remove(pName);

            // Restores the previous selection when it is still present; removing the selected
            // group shows the first remaining group instead.
            if (cbxGroups.Items.Contains(mZuletztSelektierteGroup))
                cbxGroups.SelectedItem = mZuletztSelektierteGroup;
            else
            {
                // Clearing the panel first means the leave check in the selection handler sees no
                // content and allows the switch to the first remaining group.
                pnlControl.Controls.Clear();
                mZuletztSelektierteGroup = null;
                if (cbxGroups.Items.Count > 0)
                    cbxGroups.SelectedIndex = 0;
            }

            if (ControlsGeandertEvent != null)
                ControlsGeandertEvent();
        }

        public bool ContainsGroup(string pName)
        {
            return mGroups.ContainsKey(pName);
        }

        public void OnControlAngezeigt()
        {
            // Only the panel's first child is notified, and an empty panel does nothing.
            if (pnlControl.Controls.Count <= 0)
                return;

            Control lControl = pnlControl.Controls[0];

            if (lControl != null && lControl is NiBenachrichtigungsControl)
                (lControl as NiBenachrichtigungsControl).OnControlAngezeigt();

            if (lControl != null && lControl is NiDesignControl)
                (lControl as NiDesignControl).OnControlAngezeigt();
        }

        public bool BeforeControlVerlassen()
        {
            if (pnlControl.Controls.Count <= 0)
                return true;

            Control lControl = pnlControl.Controls[0];


            if (lControl != null)
            {
                // Here a child implementing NiDesignControl is asked before
                // NiBenachrichtigungsControl. An empty panel or a plain control allows leaving.
                if (lControl is NiDesignControl)
                    return (lControl as NiDesignControl).BeforeControlVerlassen();

                return !(lControl is NiBenachrichtigungsControl) || (lControl as NiBenachrichtigungsControl).BeforeControlVerlassen();
            }

            
            return true;
        }

        public void ClearAllControls()
        {
            // Each group is detached before it is cleared, so change events raised while clearing
            // do not reach this control. The dictionary and combo items are emptied afterwards.
            foreach (NiGroup lGroup in mGroups.Values)
            {
                lGroup.ControlsGeandertEvent -= GroupControlsGeandertEventHandler;
                lGroup.ClearAllControls();
            }

            mGroups.Clear();
            cbxGroups.Items.Clear();
        }

        private void EventsDeregistrieren()
        {
            cbxGroups.SelectedIndexChanged -= cbxGroupsSelectedIndexChangedEventHandler;
            ClearAllControls();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The combo handler is detached and the groups are cleared on every call, whether or
            // not disposing is true.
            EventsDeregistrieren();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NcGroupControl));
            pnlControl = new Panel();
            pnlGroupAuswahl = new Panel();
            cbxGroups = new ComboBox();
            pnlGroupAuswahl.SuspendLayout();
            SuspendLayout();

            resources.ApplyResources(pnlControl, "pnlControl");
            pnlControl.Name = "pnlControl";

            pnlGroupAuswahl.Controls.Add(cbxGroups);
            resources.ApplyResources(pnlGroupAuswahl, "pnlGroupAuswahl");
            pnlGroupAuswahl.Name = "pnlGroupAuswahl";

            cbxGroups.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxGroups.FormattingEnabled = true;
            resources.ApplyResources(cbxGroups, "cbxGroups");
            cbxGroups.Name = "cbxGroups";

            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pnlControl);
            Controls.Add(pnlGroupAuswahl);
            Name = "NcGroupControl";
            pnlGroupAuswahl.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
