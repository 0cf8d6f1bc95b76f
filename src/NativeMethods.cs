using System;
using System.Runtime.InteropServices;

namespace KKM_PrivoNex_Utility
{
    /// <summary>
    /// Функции user32, которыми форму перетаскивают за её поле
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);
    }
}
