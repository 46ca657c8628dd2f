/*
 * Represents one tab in a tab strip whose content is either a single assigned control or, once
 * properties have been added, the nested NcPropertyControl that lists them. Setting Control, or
 * any change reported by the property control, runs ControlsGeandertEventHandler. That handler
 * picks the visible control, docks it to fill the tab and raises the tab's own
 * ControlsGeandertEvent. Show and leave notifications are forwarded to whichever control is
 * visible, so that control can veto leaving the tab.
 */
using System;
using FarsiLibrary.Win;
using System.Windows.Forms;
using GalmeVio.Common.Framework.GUI;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.GUI.Design
{
	public class NcTab : FATabStripItem, NiTab, NiDesignControl
	{
		private int mPosition = -1;
		/// <summary>
		/// Created with the tab and subscribed to in the constructor, so adding or removing a
		/// property re-runs ControlsGeandertEventHandler.
		/// </summary>
		private NcPropertyControl mProperties = new NcPropertyControl();
		private Control mVisibleControl = null;
		private Control mControl = null;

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
	
		public NiPropertyControl Properties
		{
			get { return mProperties; }
		}

		public Control VisibleControl
		{
			get { return mVisibleControl; }
		}

		public string Text
		{
			get
			{
				// Falls back to Name when the caption is null or empty, and ToString relies on
				// this.
				if (string.IsNullOrEmpty(Caption))
				{
					return Name;
				}
				return Caption;
			}
		}

		public int Position
		{
			get { return mPosition; }
			set { mPosition = value; }
		}

		string NiTab.Name
		{
			get { return Name; }
		}

		/// <summary>
		/// Event tritt ein wenn sich Kontrollen ändern
		/// </summary>
		public event NdControlsGeandert ControlsGeandertEvent;

		public NcTab(string pName, string pText) : base(pText, null)
		{
			Name = pName;
			Controls.Clear();
			Controls.Add(mVisibleControl);

			// Event-Handler registrieren
			this.mProperties.ControlsGeandertEvent += this.ControlsGeandertEventHandler;
		}

		public override string ToString()
		{
			return Text;
		}

		private void ExceptionBehandlung()
		{
			throw new Exception(Texte.ID_148);
		}

		/// <summary>
		/// Kontrolle benachrichtigen, dass Kontrolle angezeigt wurde
		/// </summary>
		public void OnControlAngezeigt()
		{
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
			// A notification control decides alone, even if it is also a design control; a null or
			// plain control allows leaving.
			if (mVisibleControl != null &&
				mVisibleControl is NiBenachrichtigungsControl)
			{
				return (mVisibleControl as NiBenachrichtigungsControl).BeforeControlVerlassen();
			}

			return mVisibleControl == null ||
				   (!(mVisibleControl is NiDesignControl)) ||
				   (mVisibleControl as NiDesignControl).BeforeControlVerlassen();
		}

		public void ClearAllControls()
		{
			// Only ArgumentException and Win32Exception are ignored here; any other exception
			// propagates.
			try
			{
				Controls.Clear();
				mProperties.ClearAllControls();
			}
			catch (System.ArgumentException)
			{
				
			}
			catch (System.ComponentModel.Win32Exception)
			{

			}
		}

		private void ControlsGeandertEventHandler()
		{
			mVisibleControl = null;
			if (mControl != null)
			{
                // A control and properties are exclusive: after one AddProperty, Count is 1, so
                // setting Control throws with Texte.ID_148.
                if (mProperties.Count > 0)
				{
                    ExceptionBehandlung();
                }
                else
				{
                    mVisibleControl = mControl;
                    Controls.Clear();
                    Controls.Add(mControl);
                }
            }
			else if (mProperties.Count > 0)
			{
				// The property control's VisibleControl is that control itself, so its whole list
				// and detail view fills the tab.
				mVisibleControl = mProperties.VisibleControl;
				Controls.Clear();
                Controls.Add(mProperties.VisibleControl);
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

		protected override void Dispose(bool disposing)
		{
			// Event-Handler deregistrieren
			mProperties.ControlsGeandertEvent -= ControlsGeandertEventHandler;
			// Runs for both disposing and finalizing calls, since disposing is not checked before
			// clearing.
			ClearAllControls();
			base.Dispose(disposing);
		}
	}
}
