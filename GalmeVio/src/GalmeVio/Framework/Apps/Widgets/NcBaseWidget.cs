/*
 * Base WPF widget that keeps its app and page and stores its geometry on an NcWidgetRahmen frame
 * it creates. X and Y are the frame's left and top margins, and Hoehe and Breite are its height
 * and width. Subclasses change the default size and the move, resize, delete and configure flags
 * through protected setters, and Initialisieren forwards to the frame.
 */
using System.Windows;
using System.Windows.Controls;
using GalmeVio.Framework.Apps;

namespace GalmeVio.Framework.Apps.Widgets
{
	public class NcBaseWidget : UserControl, NiWidget
	{
		private NiApp mApp;
		private NiWidgetContainerSeite mWidgetContainerSeite;
		private NcWidgetRahmen mWidgetRahmen;

		public UserControl WidgetControl { get { return this; } }

		/// <summary>
		/// Default size is 44 by 44 unless a subclass sets it.
		/// </summary>
		private int mStandardHoehe = 44;
		public int StandardHoehe
		{
			get
			{
				return mStandardHoehe;
			}
			protected set
			{
				mStandardHoehe = value;
			}
		}

		private int mStandardBreite = 44;
		public int StandardBreite
		{
			get
			{
				return mStandardBreite;
			}
			protected set
			{
				mStandardBreite = value;
			}
		}

		/// <summary>
		/// All four permission flags start as true, so a subclass has to switch off each action it
		/// does not allow.
		/// </summary>
		private bool mVerschiebenErlaubt = true;
		public bool VerschiebenErlaubt
		{
			get
			{
				return mVerschiebenErlaubt;
			}
			protected set
			{
				mVerschiebenErlaubt = value;
			}
		}

		private bool mGroesseAendernErlaubt = true;
		public bool GroesseAendernErlaubt
		{
			get
			{
				return mGroesseAendernErlaubt;
			}
			protected set
			{
				mGroesseAendernErlaubt = value;
			}
		}

		private bool mLoeschenErlaubt = true;
		public bool LoeschenErlaubt
		{
			get
			{
				return mLoeschenErlaubt;
			}
			protected set
			{
				mLoeschenErlaubt = value;
			}
		}

		private bool mKonfigurierenErlaubt = true;
		public bool KonfigurierenErlaubt
		{
			get
			{
				return mKonfigurierenErlaubt;
			}
			protected set
			{
				mKonfigurierenErlaubt = value;
			}
		}

		public int X
		{
			get
			{
				// The double margin is truncated to int, so 12.7 becomes 12.
				return (int)mWidgetRahmen.Margin.Left;
			}
			set
			{
				// Replaces the whole margin, keeping Top but setting Right and Bottom to 0: with
				// margin (10,20,5,5), X = 100 gives (100,20,0,0).
				mWidgetRahmen.Margin = new Thickness(value, mWidgetRahmen.Margin.Top, 0, 0);
			}
		}

		public int Y
		{
			get
			{
				return (int)mWidgetRahmen.Margin.Top;
			}
			set
			{
				mWidgetRahmen.Margin = new Thickness(mWidgetRahmen.Margin.Left, value, 0, 0);
			}
		}

		public int Hoehe
		{
			get
			{
				// Truncated the same way as X and Y.
				return (int)mWidgetRahmen.Height;
			}
			set
			{
				mWidgetRahmen.Height = value;
			}
		}

		public int Breite
		{
			get
			{
				return (int)mWidgetRahmen.Width;
			}
			set
			{
				mWidgetRahmen.Width = value;
			}
		}

		public NiApp App
		{
			get
			{
				return mApp;
			}
		}

		public NiWidgetRahmen WidgetRahmen
		{
			get
			{
				return mWidgetRahmen;
			}
		}

		/// <summary>
		/// Creates no frame; the geometry properties and Initialisieren rely on the one the
		/// two-argument constructor builds.
		/// </summary>
		public NcBaseWidget()
		{
		}

		public NcBaseWidget(NiApp pApp, NiWidgetContainerSeite pWidgetContainerSeite)
		{
			mApp = pApp;
			mWidgetContainerSeite = pWidgetContainerSeite;

			var wr = new NcWidgetRahmen(pApp, pWidgetContainerSeite);
			mWidgetRahmen = wr;
		}

		/// <summary>
		/// Empty hook for subclasses to attach handlers to a frame.
		/// </summary>
		public virtual void RegisterEvents(NiWidgetRahmen pWidgetRahmen)
		{

		}

		#region NiWidget Member

		public void Initialisieren()
		{
			mWidgetRahmen.Initialisieren();
		}

		#endregion
	}
}
