/*
 * A Button with a fixed flat look set once in the constructor: a WhiteSmoke back colour, a teal
 * border, light hover and press colours, a hand cursor and a bold font. It also carries a long ID
 * that stays -1 until a caller assigns one. SliderPanel treats WhiteSmoke as the unselected
 * colour.
 */
using System.Drawing;
using System.Windows.Forms;

namespace System.Windows.Forms
{
    public class MyButton : Button
    {
        long _ID = -1;
        public MyButton()
        {
            BackColor = Color.WhiteSmoke;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Cursor = System.Windows.Forms.Cursors.Hand;
            FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Font = new Font("B Yekan, 9.75pt, style=Bold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            UseVisualStyleBackColor = false;

        }
        public long ID
        {
            get { return this._ID; }
            set { this._ID = value; }
        }
    }
}
