using System.Drawing;
using System.Windows.Forms;

namespace View
{
    /// <summary>
    /// The tooltip of the part lists and of the main window: with AutoSize off it opens at Size,
    /// and it is drawn with a BorderColor frame.
    /// </summary>
    public class PicToolTip : ToolTip
    {
        public bool AutoSize { get; set; } = true;
        public Size Size { get; set; } = new Size(230, 130);
        public Color BorderColor { get; set; } = Color.Black;

        public PicToolTip()
        {
            OwnerDraw = true;
            Popup += (s, e) =>
            {
                if (!AutoSize) e.ToolTipSize = Size;
            };
            Draw += (s, e) =>
            {
                e.DrawBackground();
                using (Pen pen = new Pen(BorderColor))
                    e.Graphics.DrawRectangle(pen, 0, 0, e.Bounds.Width - 1, e.Bounds.Height - 1);
                e.DrawText();
            };
        }
    }
}
