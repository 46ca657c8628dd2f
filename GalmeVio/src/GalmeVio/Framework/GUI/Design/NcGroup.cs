/*
 * Represents one named group that holds a direct control, tabs or properties and exposes whichever
 * applies as its visible control, docked to fill. Assigning the control, or a change in the tab or
 * property container, recomputes that visible control. It then raises the group's own change
 * event, which the owning group control listens to. Show and leave notifications are passed on to
 * the visible control. ClearAllControls resets all three sources.
 */
using System;
using System.Windows.Forms;
using GalmeVio.Common.Framework.GUI;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.GUI.Design
{
    public class NcGroup : NiGroup, NiDesignControl, IDisposable
    {
        private Control mControl;
        private NcTabControl mTabs = new NcTabControl();
        private NcPropertyControl mProperties = new NcPropertyControl();
        private Control mVisibleControl;

        public Control Control { get { return mControl; } set { mControl = value; ControlsGeandertEventHandler(); } }
        public NiTabControl Tabs { get { return mTabs; } }
        public NiPropertyControl Properties { get { return mProperties; } }
        public Control VisibleControl { get { return mVisibleControl; } }
        public string Name { get; private set; }
        public string Text { get; private set; }

        public  event NdControlsGeandert ControlsGeandertEvent;

        private void ControlsGeandertEventHandler()
        {
            // Reset first so an empty group ends with no visible control. When a conflict throws,
            // the field also stays null and the change event is not raised.
            mVisibleControl = null;

            if (mControl != null)
            {

                if (mTabs.Count > 0 || mProperties.Count > 0)
                {
                    ExceptionBehandlung();

                    return;
                }

                mVisibleControl = mControl;
            }
            else if (mTabs.Count > 0)
            {
                if (mProperties.Count > 0)
                {
                    ExceptionBehandlung();

                    return;
                }

                mVisibleControl = mTabs.VisibleControl;
            }
            else if (mProperties.Count > 0)
            {
                mVisibleControl = mProperties.VisibleControl;
            }

            if (mVisibleControl != null)
                mVisibleControl.Dock = DockStyle.Fill;

            // Raised even when nothing is visible, so listeners also see the group becoming empty.
            if (ControlsGeandertEvent != null)
                ControlsGeandertEvent();

        }

        public NcGroup(string pName, string pText)
        {
            Name = pName;
            Text = pText;
            mTabs.ControlsGeandertEvent += ControlsGeandertEventHandler;
            mProperties.ControlsGeandertEvent += ControlsGeandertEventHandler;
        }

        public override string ToString()
        {
            // The group control's combo box shows each group by this text.
            return Text;
        }

        private void ExceptionBehandlung()
        {
            throw new Exception(Texte.ID_148);
        }

        public void OnControlAngezeigt()
        {
            // A control implementing both interfaces gets both notifications.
            if (mVisibleControl != null && mVisibleControl is NiBenachrichtigungsControl)
                (mVisibleControl as NiBenachrichtigungsControl).OnControlAngezeigt();

            if (mVisibleControl != null && mVisibleControl is NiDesignControl)
                (mVisibleControl as NiDesignControl).OnControlAngezeigt();
        }

        public bool BeforeControlVerlassen()
        {
            // If the control implements NiBenachrichtigungsControl, its answer alone decides.
            // Otherwise a NiDesignControl is asked. No visible control, or one with neither
            // interface, yields true and allows the leave.
            if (mVisibleControl != null && mVisibleControl is NiBenachrichtigungsControl)
                return (mVisibleControl as NiBenachrichtigungsControl).BeforeControlVerlassen();

            return (mVisibleControl == null || !(mVisibleControl is NiDesignControl) || (mVisibleControl as NiDesignControl).BeforeControlVerlassen());
        }

        public void ClearAllControls()
        {
            // Only the field is cleared here; the visible control is not recomputed by this method
            // itself.
            mControl = null;
            Tabs.ClearAllControls();
            Properties.ClearAllControls();
        }

        ~NcGroup()
        {
            // The finalizer path passes false, so no handlers are detached and nothing is cleared.
            Dispose(false);
        }

        void IDisposable.Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool pDisposing)
        {
            if (pDisposing)
            {
                mProperties.ControlsGeandertEvent -= ControlsGeandertEventHandler;
                mTabs.ControlsGeandertEvent -= ControlsGeandertEventHandler;
                ClearAllControls();
            } 
        }
    }
}
