/*
 * Win32 helpers: finding the managed control under a screen point, and packing two ints into 32
 * bits, e.g. MakeLong(3, 2) = (2 << 16) + 3 = 0x00020003.
 */
using System.Windows.Forms;
using System.Drawing;
using System;

namespace WeifenLuo.WinFormsUI.Docking
{
    internal static class Win32Helper
    {
        public static Control ControlAtPoint(Point pt)
        {
            return Control.FromChildHandle(NativeMethods.WindowFromPoint(pt));
        }

        public static UInt32 MakeLong(int low, int high)
        {
            return (UInt32)((high << 16) + low);
        }
    }
}
