/*
 * Stores the primary screen size and a form's last location and size, then restores that size and
 * re-centres a form inside the saved rectangle. Until a size is saved, Clear leaves it at zero
 * width, which makes both restore methods return early.
 */
using System.Windows.Forms;
using System.Drawing;

public class cBildschirm
{
	private int mWidth;
	private int mHeight;
	private Point mLastWinLocation;
	private Size mLastWinSize;
	public cBildschirm(): base()
	{
		Clear();
	}
	public int Width {
		get {
			return mWidth;
		}
	}
	public int Height {
		get {
			return mHeight;
		}
	}
	
	public Point LastWinLocation
	{
		set {
			mLastWinLocation = value;
		}
		get {
			return mLastWinLocation;
		}
	}
	public Size LastWinSize
	{
		set {
			mLastWinSize = value;
		}
		get {
			return mLastWinSize;
		}
	}
	public void Clear()
	{
		// Read once here, so a later resolution change is not seen until Clear runs again.
		mWidth = Screen.PrimaryScreen.Bounds.Width;
		mHeight = Screen.PrimaryScreen.Bounds.Height;
		mLastWinLocation = new Point(0, 0);
		mLastWinSize = new Size();
	}
	public void WinSave(Form AktForm)
	{
		LastWinLocation = AktForm.Location;
		LastWinSize = AktForm.Size;
	}
	public void WinSetSizeAndLocation(Form AktForm)
	{
		// Size is restored first so that centring uses the restored dimensions.
		WinSetSize(AktForm);
		WinSetLocation(AktForm);
	}
	public void WinSetSize(Form AktForm)
	{
		if (LastWinSize.Width == 0)
		{
			return;
		}
		
		AktForm.Size = LastWinSize;
	}
	public void WinSetLocation(Form AktForm)
	{
		// On screens 800 pixels wide or less, the form stays where it is.
		if (Width <= 800)
		{
			return ;
		}
		
		int Left;
		int Top;
		Size p_LastWinSize = LastWinSize;
		if (p_LastWinSize.Width == 0)
		{
			return ;
		}
		// Example: a saved area at (100, 50) sized 800x600 with a 600x400 form gives offsets of
		// 100 and 100, placing the form at (200, 150). A form larger than the area gets an offset
		// of 0.
		Left = System.Math.Max(0, (LastWinSize.Width - AktForm.Width) / 2);
		Top = System.Math.Max(0, (LastWinSize.Height - AktForm.Height) / 2);
		AktForm.Left = LastWinLocation.X + Left;
		AktForm.Top = LastWinLocation.Y + Top;
	}
}
