using System;
using System.Windows.Forms;
using GalmeVio.Common.Framework.GUI;

namespace GalmeVio.Framework.GUI.Design
{
	public class NcProperty : NiProperty, NiDesignControl, IDisposable
	{
		private Control mControl = null;
		private Control mVisibleControl = null;
		private string mText = string.Empty;
		private string mName = string.Empty;

		public Control Control
		{
			get
			{
				return mControl;
			}
			set
			{
				mControl = value;
				ControlsGeandertEventHandler();
			}
		}

		public Control VisibleControl
		{
			get { return mVisibleControl; }
		}

		public string Text
		{
			get { return mText; }
		}

		public string Name
		{
			get { return mName; }
		}

		/// <summary>
		/// Event tritt ein wenn sich Kontrollen ändern
		/// </summary>
		public event NdControlsGeandert ControlsGeandertEvent;

		public NcProperty(string pName, string pText)
		{
			this.mName = pName;
			this.mText = pText;
			// mVisibleControl is still null here, so this assignment clears Control and recomputes
			// the visible control before any handler can be attached.
			Control = mVisibleControl;
		}

		public override string ToString()
		{
			return Text;
		}

		/// <summary>
		/// Kontrolle benachrichtigen, dass Kontrolle angezeigt wurde
		/// </summary>
		public void OnControlAngezeigt()
		{
			// A control implementing both interfaces is notified twice, once through each
			// interface.
			if (mVisibleControl != null &&
				mVisibleControl is NiBenachrichtigungsControl)
			{
				(mVisibleControl as NiBenachrichtigungsControl).OnControlAngezeigt();
			}

			if (mVisibleControl != null &&
				mVisibleControl is NiDesignControl)
			{
				(mVisibleControl as NiDesignControl).OnControlAngezeigt();
			}
		}

		/// <summary>
		/// Kontrolle befragen, ob andere Kontrolle angezeigt werden dürfen
		/// </summary>
		/// <returns>Ob Kontrolle verlassen werden darf</returns>
		public bool BeforeControlVerlassen()
		{
			// NiBenachrichtigungsControl takes precedence; its answer is returned without also
			// asking NiDesignControl.
			if (mVisibleControl != null &&
				mVisibleControl is NiBenachrichtigungsControl)
			{
				return (mVisibleControl as NiBenachrichtigungsControl).BeforeControlVerlassen();
			}

			// No visible control, or one that implements neither interface, always allows leaving.
			return mVisibleControl == null ||
					(!(mVisibleControl is NiDesignControl)) ||
					(mVisibleControl as NiDesignControl).BeforeControlVerlassen();
		}

		public void ClearAllControls()
		{
			// Only the reference is dropped; the visible control and subscribers are not updated
			// and the control itself is not disposed.
			mControl = null;
		}

		private void ControlsGeandertEventHandler()
		{
			// The visible control is always recomputed from Control, and the subscribers are
			// notified even when it becomes null.
			mVisibleControl = null;
			if (mControl != null)
			{
				mVisibleControl = mControl;
			}
			if (mVisibleControl != null)
			{
				mVisibleControl.Dock = DockStyle.Fill;
			}
			if (ControlsGeandertEvent != null)
			{
				ControlsGeandertEvent();
			}
		}

		#region Destructor, Dispose

		// Use C# destructor syntax for finalization code.
		// This destructor will run only if the Dispose method
		// does not get called.
		// It gives your base class the opportunity to finalize.
		// Do not provide destructors in types derived from this class.
		~NcProperty()
		{
			// Do not re-create Dispose clean-up code here.
			// Calling Dispose(false) is optimal in terms of
			// readability and maintainability.
			Dispose(false);
		}

		//Implement IDisposable.
		public void Dispose()
		{
			Dispose(true);
			// Take yourself off the Finalization queue
			// to prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize(this);
		}

		// Dispose(bool disposing) executes in two distinct scenarios.
		// If disposing equals true, the method has been called directly
		// or indirectly by a user's code. Managed and unmanaged resources
		// can be disposed.
		// If disposing equals false, the method has been called by the
		// runtime from inside the finalizer and you should not reference
		// other objects. Only unmanaged resources can be disposed.
		protected virtual void Dispose(bool pDisposing)
		{
			// If disposing equals true, dispose all managed
			// and unmanaged resources.
			if (pDisposing)
			{
				ClearAllControls();
			}
		}
        #endregion
    }
}
