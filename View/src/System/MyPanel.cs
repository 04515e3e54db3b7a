/*
 * A panel that paints its own multi-line text and optional lines along any of its four edges in
 * LineColor. Each appearance property setter stores its value and calls Refresh so the change is
 * drawn at once; TextAlignment refreshes only when the value actually changes. OnPaint draws the
 * text through ShowText first and then draws the edge lines over it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace System
{
    public class MyPanel : Panel
    {
        Boolean _BottomLine = true;
        Boolean _TopLine = false;
        Boolean _LeftLine = false;
        Boolean _RightLine = false;

        Color _LineColor = Color.FromArgb(101, 147, 207);

        TextAlignment _TextAlignment = TextAlignment.Left;
        Point TextPoint = Point.Empty;
        string _Text = "";

        public Boolean BottomLine
        {
            get
            {
                return this._BottomLine;
            }
            set
            {
                _BottomLine = value;
                this.Refresh();
            }
        }
        public Boolean TopLine
        {
            get
            {
                return this._TopLine;
            }
            set
            {
                _TopLine = value;
                this.Refresh();
            }
        }
        public Boolean LeftLine
        {
            get
            {
                return this._LeftLine;
            }
            set
            {
                _LeftLine = value;
                this.Refresh();
            }
        }
        public Boolean RightLine
        {
            get
            {
                return this._RightLine;
            }
            set
            {
                _RightLine = value;
                this.Refresh();
            }
        }
        public Color LineColor
        {
            get
            {
                return this._LineColor;
            }
            set
            {
                _LineColor = value;
                this.Refresh();
            }
        }
        public TextAlignment TextAlignment
        {
            get
            {
                return this._TextAlignment;
            }
            set
            {
                var pre = _TextAlignment;
                _TextAlignment = value;

                if (pre != _TextAlignment)
                    this.Refresh();
            }
        }
        [Browsable(true)]
        public override string Text
        {
            get
            {
                return _Text;
            }
            set
            {
                // Null is ignored, so _Text is never null, which ShowText relies on when it
                // measures and splits the text.
                if (value != null)
                {
                    _Text = value;
                    Refresh();
                }
            }
        }


        
        public MyPanel()
        {
            // TextPoint is recomputed for each line in ShowText when the alignment is Left, Center
            // or Right.
            this.TextPoint = new Point(this.Width / 2, this.Height / 2);
            // Double buffering with all painting in WM_PAINT reduces flicker, ResizeRedraw
            // repaints on every resize, and UserPaint makes OnPaint do the drawing.
            this.SetStyle(ControlStyles.DoubleBuffer |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.ResizeRedraw |
            ControlStyles.UserPaint, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            this.ShowText(e.Graphics);
            Pen pen = new Pen(this._LineColor);
            if (this._BottomLine)
            {
                // Edge lines are drawn at 1 and at size minus 2, both within the client area; a
                // panel 100 pixels high draws its bottom line at y 98.
                e.Graphics.DrawLine(pen, new Point(0, this.Height - 2), new Point(this.Width, this.Height - 2));
            }
            if (this._TopLine)
            {
                e.Graphics.DrawLine(pen, new Point(0, 1), new Point(this.Width, 1));
            }
            if (this._LeftLine)
            {
                e.Graphics.DrawLine(pen, new Point(1, 1), new Point(1, this.Height));
            }
            if (this._RightLine)
            {
                e.Graphics.DrawLine(pen, new Point(this.Width - 2, 1), new Point(this.Width - 2, this.Height));
            }
        }
        private void ShowText(Graphics Gp)
        {
            System.Drawing.SizeF stringSize = Gp.MeasureString(_Text, this.Font);
            // The first line's top is set so the whole text block is centred vertically: a height
            // of 100 and a measured block height of 40 give y 30.
            int CenterHeight = (this.Height / 2) - ((int)stringSize.Height / 2);

            // Empty entries are removed, so blank lines between text lines are not drawn and take
            // no space.
            var lines = _Text.Split(new [] {'\n'}, StringSplitOptions.RemoveEmptyEntries);
            foreach (var str in lines)
            {
                //get the size of the string in horizontal mode
                using (SolidBrush brush = new SolidBrush(this.ForeColor))
                {
                    System.Drawing.SizeF fsize = Gp.MeasureString(str, this.Font);
                    //get width on string in integer (used for drawing text)
                    int stringWidth = (int)fsize.Width;

                    // X comes from each line's own width: on a 200 pixel wide panel, a 60 pixel
                    // line starts at 0, 70 or 140 for Left, Center and Right.
                    switch (this._TextAlignment)
                    {
                        case TextAlignment.Left:
                            this.TextPoint = new Point(0, CenterHeight);
                            break;
                        case TextAlignment.Center:
                            this.TextPoint = new Point((this.Width / 2) - (stringWidth / 2), CenterHeight);
                            break;
                        case TextAlignment.Right:
                            this.TextPoint = new Point(this.Width - stringWidth, CenterHeight);
                            break;
                    }
                    StringFormat sFormat = new StringFormat();
                    sFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft;
                    // After drawing, the next line starts its measured height less 2 pixels lower,
                    // so a 20 pixel line moves the next one down by 18.
                    Gp.DrawString(str, this.Font,
                       brush, TextPoint);

                    // baraye balaee harfeha ozafe shode
                    CenterHeight += ((int)fsize.Height - 2);
                }
            }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            // Text is drawn straight onto a new Graphics of the control before the base resize
            // handling runs; ResizeRedraw then also triggers a full repaint.
            ShowText(CreateGraphics());
            base.OnResize(eventargs);
        }
    }
}
