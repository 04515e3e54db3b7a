// Stand-in for WindowScrape.Types.HwndObject of the Windows window library: no other program's
// window is looked up here, so every lookup gives the empty handle and Size only keeps what is
// set.
using System;
using System.Drawing;

namespace WindowScrape.Types
{
    public class HwndObject
    {
        public IntPtr Hwnd { get; }
        public Size Size { get; set; }

        public static HwndObject GetWindowByTitle(string title)
        {
            return new HwndObject();
        }
    }
}
