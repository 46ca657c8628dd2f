/*
 * Wraps Win32 calls from user32, gdi32 and kernel32 for beeping, synthetic key presses, key-state
 * queries, drive type, free disk space, window rectangles, device contexts, BitBlt and icon info.
 * Most calls come as a pair of overloads. One takes a ref SystemException, runs the P/Invoke
 * inside a try and stores any caught SystemException there; the short one usually passes in a
 * sentinel exception and treats a changed message as failure. The Insert-mode helpers combine
 * GetKeyState reads with keybd_event presses, and two properties read screen metrics through
 * GetDC, GetDeviceCaps and ReleaseDC.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
public class cApi
{
	
#region "Kernel functions"
	
	/// <summary>
	/// Field order left, top, right, bottom mirrors the native RECT that GetWindowRect fills
	/// through its out parameter, so the fields must keep this order.
	/// </summary>
	public struct RECT
	{
        public int left;
        public int top;
        public int right;
        public int bottom;
	}

	/// <summary>
	/// Filled through an out parameter by GetIconInfo, so field order and types must keep matching
	/// the native ICONINFO layout.
	/// </summary>
	public struct ICONINFO
	{
		public bool fIcon;
		public int xHotspot;
		public int yHotspot;
		public IntPtr hbmMask;
		public IntPtr hbmColor;
	}
    /// <summary>
    /// SetLastError = true lets a caller read Marshal.GetLastWin32Error after a false return; none
    /// of the wrappers here read it themselves.
    /// </summary>
    [DllImport("user32.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true )]
    private static extern bool MessageBeep (int beep );

    [DllImport("User32", ExactSpelling = true, CharSet = CharSet.Ansi )]
    private static extern IntPtr GetDC ( IntPtr hWnd);


	[DllImport("GDI32.dll", ExactSpelling=true, CharSet=CharSet.Ansi)]
    private static extern int GetDeviceCaps(IntPtr hdc, int index);


	[DllImport("user32.dll", ExactSpelling=true, CharSet=CharSet.Ansi)]
    private static extern void keybd_event(byte bVk, byte bScan, int dwFlags, int dwExtraInfo);

    /// <summary>
    /// Bound explicitly to the ANSI entry point, so the root path is marshalled as an ANSI string
    /// and the native return value maps straight onto eDriveType.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "GetDriveTypeA", SetLastError = true, ExactSpelling = true)]
    private static extern eDriveType GetDriveTypeA(string Laufwerk);
	
    /// <summary>
    /// With ExactSpelling = false and CharSet.Ansi, the runtime falls back to the A-suffixed export
    /// if the plain name is absent. The three longs receive the byte counts.
    /// </summary>
    [DllImport("kernel32.dll", CharSet = CharSet.Ansi, EntryPoint = "GetDiskFreeSpaceEx", SetLastError = true, ExactSpelling = false )]
    private static extern bool GetDiskFreeSpaceEx(string Path, ref long BytesAvailable, ref long BytesOnDisk, ref long BytesFreeOnDisk);

    [DllImport("User32.dll", SetLastError = true, ExactSpelling = true )]
    private static extern bool GetWindowRect(IntPtr hWnd, out RECT lpRect );
	
	// ErrorHandling for all API-Calls:
	// http://support.microsoft.com/default.aspx?scid=kb;EN-US;q158508
    
    [DllImport("user32.dll", EntryPoint = "GetDCEx", SetLastError = true, ExactSpelling = true)]
    private static extern IntPtr GetDCEx(IntPtr hWnd, IntPtr hrgnClip, int flags);

    [DllImport("user32.dll", EntryPoint = "ReleaseDC", SetLastError = true, ExactSpelling = true)]
    private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDc);

    [DllImport("gdi32.dll", EntryPoint = "BitBlt", SetLastError = true, ExactSpelling = true)]
    private static extern bool BitBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop);
    [DllImport("user32.dll", EntryPoint = "GetIconInfo", SetLastError = true, ExactSpelling = true)]
    private static extern bool GetIconInfo(IntPtr hIcon, out ICONINFO piconinfo);

    /// <summary>
    /// Declared with the Keys enum so callers can pass managed key codes directly. The returned
    /// short holds the toggle state in its low bit and the pressed state in its high bit.
    /// </summary>
    [DllImport("user32.dll", ExactSpelling = true)]
    private static extern short GetKeyState(System.Windows.Forms.Keys Key);

	public static Rectangle ConvToRectangle(RECT rect)
	{
        // Turns edge coordinates into a position plus a size: RECT (10, 20, 110, 70) becomes a
        // Rectangle at x 10, y 20 with width 100 and height 50.
        return new Rectangle(rect.left, rect.top, rect.right - rect.left, rect.bottom - rect.top);
	}
	public static bool CallMessageBeep()
	{
        return CallMessageBeep(-1);
    }
	public static bool CallMessageBeep(int beep)
	{
        // Sentinel with an empty message. If the inner overload caught an exception it replaces
        // this object, and the check below sees a different message.
        SystemException Exc = new SystemException("");
        bool result = CallMessageBeep(beep, ref Exc);
        if (Exc.Message != "")
        {
            result = false;
        }
        return result;
	}

    public static bool CallMessageBeep(int beep, ref SystemException Exc)
	{
        bool result = false;
        try
        {
            // Only managed-side failures of the P/Invoke itself, such as a missing DLL or entry
            // point, arrive here as SystemException. A native failure simply returns false.
            result = MessageBeep(beep);
		}
        catch (SystemException ExcVar)
        {
            Exc = ExcVar;
		}
        return result;
		
	}
	public static bool CallKeybd_event(byte bVk, byte bScan, int dwFlags, int dwExtraInfo)
	{
        SystemException Exc = new SystemException("");
        bool result = CallKeybd_event(bVk, bScan, dwFlags, dwExtraInfo, ref Exc);
        if (Exc.Message != "")
        {
            result = false;
        }
        return result;
	}

    public static bool CallKeybd_event(byte bVk, byte bScan, int dwFlags, int dwExtraInfo, ref SystemException Exc)
    {
        bool result = false;
        try
        {
            keybd_event(bVk, bScan, dwFlags, dwExtraInfo);
            // keybd_event returns nothing, so true here only means that no exception was thrown.
            result = true;
        }
        catch (SystemException excVar)
		{
            Exc = excVar;
        }
        return result;
    }

    public static void KeybdSetInsertMode()
    {
        KeybdSetInsertModeTo(true);
	}

    public static void KeybdSetOverwriteMode()
    {
        KeybdSetInsertModeTo(false);
	}

    public static void KeybdSetInsertModeTo(bool NewMode)
    {
        SystemException Exc = new SystemException("");
        KeybdSetInsertModeTo(NewMode, ref Exc);
	}

    public static bool KeybdSetInsertModeTo(bool NewMode, ref SystemException Exc)
    {
        // If the Insert toggle already matches NewMode, nothing is sent and true is returned;
        // otherwise a single press flips it.
        if (KeybdIsInsertActive(ref Exc) == NewMode)
        {
            return true;
        }
        else
        {
            bool result = KeybdToggleInsertMode(ref Exc);
            return result;
        }
    }

    public static void KeybdToggleInsertMode()
    {
        SystemException Exc = new SystemException("");
        KeybdToggleInsertMode(ref Exc);
	}

    public static bool KeybdToggleInsertMode(ref SystemException Exc)
    {
        bool result = false;
        try
        {
            // Keys.Insert is narrowed to a byte virtual-key code, and the scan code stays 0.
            byte key = (byte)Keys.Insert;
            byte up1 = 0;
            const int KEYEVENTF_KEYUP = 2;
            result = CallKeybd_event(key, up1, 0, 0, ref Exc);
            // The key-up event follows the key-down so the system sees a complete press. Because
            // the call sits on the left of &&, the key-up is still attempted after a failed
            // key-down.
            result = CallKeybd_event(key, up1, KEYEVENTF_KEYUP, 0, ref Exc) && result;
            // Pumps pending window messages so the injected key events are handled before this
            // method returns.
            Application.DoEvents();
        }
        catch (SystemException excVar)
        {
            Exc = excVar;
        }
        // Returns true only when both key events were sent.
        return result;
	}
    public static bool KeybdIsInsertActive()
    {
        SystemException Exc = new SystemException("");
        return cApi.KeybdIsInsertActive(ref Exc);
    }
	
    public static bool KeybdIsInsertActive(ref SystemException Exc)
    {
        // Bit 0 of GetKeyState is the toggle bit. For example, -127 (pressed and toggled) gives
        // -127 & 1 = 1, so insert counts as active, while 0 or -128 give false.
        const int GetKeyStateMask = 1;

        short keyState = cApi.CallGetKeyState(Keys.Insert, ref Exc);
        // A failed read returns false, and KeybdSetInsertModeTo then takes that to mean insert
        // mode is off.
        if (Exc.Message != "")
        {
            return false;
        }
        else
        {
            return ((keyState & GetKeyStateMask) != 0);
        }
	}

    public static bool KeybdIsCapsLockActive()
    {
        SystemException Exc = new SystemException("");
        return cApi.KeybdIsCapsLockActive(ref Exc);
    }

    public static bool KeybdIsCapsLockActive(ref SystemException Exc)
    {
        // Same toggle-bit test as for Insert, written as a comparison with ResultMask. Both masks
        // are 1, so the result equals (keyState & 1) != 0.
        const int GetKeyStateMask = 1;
        const int ResultMask = 1;

        short keyState = cApi.CallGetKeyState(Keys.Capital, ref Exc);
        if (Exc.Message != "")
        {
            return false;
        }
        else
        {
            return ((keyState & GetKeyStateMask) == ResultMask);
        }
    }
	
    public static short CallGetKeyState(Keys Key)
    {
        SystemException Exc = new SystemException("");
        return CallGetKeyState(Key, ref Exc);
    }

    public static short CallGetKeyState(System.Windows.Forms.Keys Key, ref SystemException Exc)
    {
        // Stays 0 when the call throws, and the key-state tests read 0 as not toggled.
        short result = 0;
        try
        {
            result = GetKeyState(Key);
        }
        catch (SystemException ExcVar)
        {
            Exc = ExcVar;
        }
        return result;
	}

	public static eDriveType CallGetDriveTypeA(string Drive)
	{
        SystemException Exc = new SystemException("");
          eDriveType result = eDriveType.Unknown;
          result = cApi.CallGetDriveTypeA(Drive, ref Exc);
        // Any caught exception yields Unknown, whatever the inner call returned.
        if (Exc.Message != "")
        {
            return eDriveType.Unknown;
        }
        else
        {
            return result;
        }
	}

    public static eDriveType CallGetDriveTypeA(string Drive, ref SystemException Exc)
    {
        eDriveType result = eDriveType.Unknown;
        try
        {
            // The drive argument is first turned into a root path by cDir.GetRootStrByDriveLetter.
            // An exception from that step is caught the same way as one from the API call.
            string Root = cDir.GetRootStrByDriveLetter(Drive);
            result = GetDriveTypeA(Root);
        }
        catch (SystemException excVar)
        {
            Exc = excVar;
        }
        return result;
	}
    public static bool CallGetDiskFreeSpaceEx(string Path, ref long BytesAvailable, ref long BytesOnDisk, ref long BytesFreeOnDisk)
    {
        SystemException Exc = new SystemException();
        bool result = GetDiskFreeSpaceEx(Path, ref BytesAvailable, ref BytesOnDisk, ref BytesFreeOnDisk);
        return result;
        
    }

    /// <summary>
    /// The API writes the three ref longs. result starts true but is always replaced, either by the
    /// API's return value or by false when an exception is caught.
    /// </summary>
    public static bool CallGetDiskFreeSpaceEx(string Path, ref long BytesAvailable, ref long BytesOnDisk, ref long BytesFreeOnDisk, ref SystemException Exc)
    {
        bool result = true;
        try
        {
            result = GetDiskFreeSpaceEx(Path, ref BytesAvailable, ref BytesOnDisk, ref BytesFreeOnDisk);
        }
        catch (SystemException excVar)
        {
            Exc = excVar;
            result = false;
        }
        return result;
	}
	//See API error-handling
    public static bool CallGetWindowRect(IntPtr hWnd, out RECT lpRect)
    {
        SystemException Exc = new SystemException("");
        bool result = CallGetWindowRect(hWnd, out lpRect, ref Exc);
        if (Exc.Message != "")
        {
            result = false;
        }
        return result;
	}

    public static bool CallGetWindowRect(IntPtr hWnd, out RECT lpRect, ref System.SystemException Exc)
    {
        bool result = false;
        // lpRect is assigned before the try because an out parameter must be definitely assigned
        // on every path, including the one where GetWindowRect throws.
        lpRect = new RECT();
        try
        {
            result = GetWindowRect(hWnd, out lpRect);
        }
        catch (SystemException ExcVar)
        {
            Exc = ExcVar;
        }
        return result;
		
	}
    public static bool CallGetDCEx(IntPtr hWnd, IntPtr hrgnClip, int flags, ref IntPtr DC)
    {
        SystemException Exc = new SystemException("");
        bool result = cApi.CallGetDCEx(hWnd, hrgnClip, flags, ref DC, ref Exc);
        if (Exc.Message != "")
        {
            result = false;
        }
        return result;

	}

    public static bool CallGetDCEx(IntPtr hWnd, IntPtr hrgnClip, int flags, ref IntPtr DC, ref SystemException Exc)
	{
        bool result = false;
        try
        {
            // result becomes true whenever no exception occurs, even if GetDCEx returns
            // IntPtr.Zero. Callers must check DC itself to know whether a context was obtained.
            DC = GetDCEx(hWnd, hrgnClip, flags);
            result = true;
        }
        catch (SystemException excVar)
        {
            Exc = excVar;
        }
        return result;
	}
    public static bool CallReleaseDC(IntPtr hWnd, IntPtr hDc)
    {
        SystemException Exc = new SystemException("");
        bool result = cApi.CallReleaseDC(hWnd, hDc, ref Exc);
        if (Exc.Message != "")
        {
            result = false;
        }
        return result;

    }

    public static bool CallReleaseDC(IntPtr hWnd, IntPtr hDc, ref SystemException Exc)
    {
        bool result = false;
        try
        {
            // The int returned by ReleaseDC is discarded, so true only means the call did not
            // throw.
            ReleaseDC(hWnd, hDc);
            result = true;
        }
        catch (SystemException excVar)
        {
            Exc = excVar;
        }
        return result;
    }
    public static bool CallBitBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop)
    {
        SystemException Exc = new SystemException("");
        bool result = cApi.CallBitBlt(hdcDest, nXDest, nYDest, nWidth, nHeight, hdcSrc, nXSrc, nYSrc, dwRop, ref Exc);
        if (Exc.Message != "")
        {
            result = false;
        }
        return result;
	}

    public static bool CallBitBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop, ref SystemException Exc)
    {
        bool result = false;
        try
        {
            // The coordinates and the raster operation are passed through unchanged, and result is
            // the API's own success flag.
            result = BitBlt(hdcDest, nXDest, nYDest, nWidth, nHeight, hdcSrc, nXSrc, nYSrc, dwRop);
        }
        catch (SystemException excVar)
        {
            Exc = excVar;
        }
        return result;
    }

    public static bool CallGetIconInfo(IntPtr hIcon, out ICONINFO piconinfo)
    {
        SystemException Exc = new SystemException("");
        bool result = CallGetIconInfo(hIcon, out piconinfo, ref Exc);
        if (Exc.Message != "")
        {
            result = false;
        }
        return result;

    }

    public static bool CallGetIconInfo(IntPtr hIcon, out ICONINFO piconinfo, ref System.SystemException Exc)
    {
        bool result = false;
        // Initialised before the try for the same definite-assignment reason as lpRect in
        // CallGetWindowRect.
        piconinfo = new ICONINFO();
        try
        {
            result = GetIconInfo(hIcon, out piconinfo);
        }
        catch (SystemException ExcVar)
        {
            Exc = ExcVar;
        }
        return result;
	}

	// Returns the screen resolution in pixels
    public static Size ScreenResolution
    {
        get
        {
            // Named GetDeviceCaps indices for the display width and height in pixels.
            const int HORZRES = 8;
            const int VERTRES = 10;

            // GetDC with IntPtr.Zero returns the device context of the whole screen. The finally
            // block releases it on every path, including when GetDeviceCaps throws.
            IntPtr hDc = cApi.GetDC(IntPtr.Zero);
            try
            {
                //read out the device caps
                int resX = cApi.GetDeviceCaps(hDc, HORZRES);
                int resY = cApi.GetDeviceCaps(hDc, VERTRES);
                return new Size(resX, resY);
            }
            finally
            {
                cApi.ReleaseDC(System.IntPtr.Zero, hDc);
            }
        }
    }

    // Returns the ColorDepth
    public static int ColorDepth
    {
        get
        {
            // Index for the number of color bits per pixel; a 32-bit display yields 32.
            const int BITSPIXEL = 12;

            IntPtr hDc = cApi.GetDC(IntPtr.Zero);
            try
            {
                //read out the device caps
                return cApi.GetDeviceCaps(hDc, BITSPIXEL);
            }
            finally
            {
                cApi.ReleaseDC(System.IntPtr.Zero, hDc);
            }
        }
    }
	
	
#endregion
}
