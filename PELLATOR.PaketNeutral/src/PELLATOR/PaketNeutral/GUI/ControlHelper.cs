/*
 * Sends the control a native message through SendMessage when the mouse cursor is near one of its
 * vertical edges. wParam is 1 when the cursor is within scrollRegion pixels of the bottom edge and
 * 0 when it is within that distance of the top.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;

namespace PELLATOR.PaketNeutral.GUI
{
    public static class ControlHelper
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        internal static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        public static void Scroll(Control control, int scrollRegion)
        {
            // The cursor is converted to client coordinates so it can be compared with the
            // control's height. The bottom check runs first, so it wins when both regions overlap.
            Point mousePosition = control.PointToClient(Cursor.Position);
            if (mousePosition.Y + scrollRegion > control.Height)
            {
                SendMessage(control.Handle, (uint)0x115, (IntPtr)1, IntPtr.Zero);
            }
            else if (mousePosition.Y < scrollRegion)
            {
                SendMessage(control.Handle, (uint)0x115, (IntPtr)0, IntPtr.Zero);
            }
        }
    }
}
