/*
 * Hosts at most one kind of designer content inside the user control. The content is either a
 * directly assigned control or the visible control of one of three child containers, for groups,
 * tabs and properties. Whenever the control is assigned or any container raises its change event,
 * the area is rebuilt from scratch. The direct control is checked first, then tabs, then groups,
 * then properties. If more than one kind is filled, an exception with a translated message is
 * thrown. ClearAllControls empties all sources and rebuilds an empty area.
 */
using System;
using System.Windows.Forms;
using GalmeVio.Common.Framework.GUI;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Uebersetzungen;


namespace GalmeVio.Framework.GUI.Design
{
    public class NcDesignBereich : NcUserControl, NiDesignBereich
    {
        private Control mControl;
        private NcGroupControl mGroups = new NcGroupControl();
        private NcTabControl mTabs = new NcTabControl();
        private NcPropertyControl mProperties = new NcPropertyControl();


        /// <summary>
        /// Raised only by this class's own Visible setter. The property hides the base one rather
        /// than overriding it, so setting Visible through a plain Control reference changes
        /// visibility without raising this event.
        /// </summary>
        public event NdVisibilityChanged VisibilityChangedEvent;
        /// <summary>
        /// Assigning rebuilds the area at once, so assigning while any container already holds
        /// entries throws.
        /// </summary>
        public Control Control { get { return mControl; } set { mControl = value; ControlsGeandertEventHandler(); } }
        public NiGroupControl Groups { get { return mGroups; } }
        public NiTabControl Tabs { get { return mTabs; } }
        public NiPropertyControl Properties { get { return mProperties; } }
        public new bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;

                if (VisibilityChangedEvent != null)
                    VisibilityChangedEvent(this);
            }
        }

        public NcDesignBereich()
        {
            mGroups.ControlsGeandertEvent += ControlsGeandertEventHandler;
            mTabs.ControlsGeandertEvent += ControlsGeandertEventHandler;
            mProperties.ControlsGeandertEvent += ControlsGeandertEventHandler;
        }

        private void ControlsGeandertEventHandler()
        {
            // Clearing comes first, so a failed check below leaves the area empty rather than
            // showing stale content.
            Controls.Clear();

            if (mControl != null)
            {

                if (mTabs.Count > 0 || mGroups.Count > 0 || mProperties.Count > 0)
                {
                    ExceptionBehandlung();

                    return;
                }


                // The control is told it is being shown before it is docked and added.
                if (mControl != null && mControl is NiBenachrichtigungsControl)
                    (mControl as NiBenachrichtigungsControl).OnControlAngezeigt();


                mControl.Dock = DockStyle.Fill;
                Controls.Add(mControl);
            }
            else if (mTabs.Count > 0)
            {
                if (mGroups.Count > 0 || mProperties.Count > 0)
                {
                    ExceptionBehandlung();

                    return;
                }

                Controls.Add(mTabs.VisibleControl);
            }
            else if (mGroups.Count > 0)
            {
                if (mProperties.Count > 0)
                {
                    ExceptionBehandlung();

                    return;
                }

                Controls.Add(mGroups.VisibleControl);
            }
            else if (mProperties.Count > 0)
            {
                Controls.Add(mProperties.VisibleControl);
            }
        }

        private void ExceptionBehandlung()
        {
            throw new Exception(Texte.ID_148);
        }

        /// <summary>
        /// The current direct control gets its leave notification before it is dropped. Its boolean
        /// answer is not used here, so this clear always goes ahead.
        /// </summary>
        public void ClearAllControls()
        {
            if (mControl != null && mControl is NiBenachrichtigungsControl)
                (mControl as NiBenachrichtigungsControl).BeforeControlVerlassen();

            mControl = null;
            Groups.ClearAllControls();
            Tabs.ClearAllControls();
            Properties.ClearAllControls();

            // With every source emptied, the rebuild only clears the area.
            ControlsGeandertEventHandler();
        }

        protected override void Dispose(bool disposing)
        {
            mGroups.ControlsGeandertEvent -= ControlsGeandertEventHandler;
            mTabs.ControlsGeandertEvent -= ControlsGeandertEventHandler;
            mProperties.ControlsGeandertEvent -= ControlsGeandertEventHandler;
            if (disposing)
            {
                ClearAllControls();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            Name = "NcDesignBereich";
            ResumeLayout(false);
        }
    }
}
