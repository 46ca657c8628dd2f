/*
 * Creates a Cursor from an Image and ties the native icon handle behind it to the cursor's
 * lifetime. The image is copied into a Bitmap, GetHicon produces an icon handle, and the Cursor is
 * built on that handle. The same handle is wrapped in SafeIconHandle and stored in a
 * ConditionalWeakTable keyed by the cursor. The wrapper therefore stays alive while the cursor is
 * reachable, and DestroyIcon releases the handle once both are collected.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32.SafeHandles;

namespace PELLATOR.PaketNeutral.GUI
{
    public class CursorHelper
    {
        private static readonly ConditionalWeakTable<Cursor, SafeIconHandle> iconHandles = new ConditionalWeakTable<Cursor, SafeIconHandle>();
        private class SafeIconHandle : SafeHandleZeroOrMinusOneIsInvalid
        {
            [DllImport("user32.dll", SetLastError = true)]
            [return: MarshalAs(UnmanagedType.Bool)]
            private static extern bool DestroyIcon(IntPtr handle);

            public SafeIconHandle(IntPtr handle)
                : base(true)
            {
                SetHandle(handle);
            }

            /// <summary>
            /// Runs through the SafeHandle release machinery. It reports success even if
            /// DestroyIcon fails.
            /// </summary>
            protected override bool ReleaseHandle()
            {
                if (!IsInvalid)
                {
                    DestroyIcon(this.handle);
                    this.handle = IntPtr.Zero;
                }

                return true;
            }
        }
        public static Cursor CreateCursor(Image image)
        {
            // The temporary Bitmap is disposed on return, while the icon handle it produced stays
            // in use by the cursor.
            using (Bitmap b = new Bitmap(image))
            {
                IntPtr handle = b.GetHicon();
                var safeIconHandle = new SafeIconHandle(handle);
                var cursor = new Cursor(handle);
                iconHandles.Add(cursor, safeIconHandle);
                return cursor;
            }
        }
    }
}
