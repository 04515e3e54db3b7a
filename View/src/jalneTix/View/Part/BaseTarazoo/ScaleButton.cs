/*
 * Draws a square button split along its bottom-left to top-right diagonal into two triangles, each
 * with its own fill, text and text colour. A mouse press stores its position, and the click that
 * follows uses that position to raise the event for the half that was hit. Each appearance setter
 * repaints, and the paint handler fills both triangles pixel by pixel before centring each label
 * in its half.
 */
using DrabeRix;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace jalneTix.View.Part.BaseTarazoo
{

    public class ScaleButton : Button
    {
        /// <summary>
        /// The base text is kept empty so that only the two custom labels are drawn.
        /// </summary>
        public override string Text { get { return ""; } set { base.Text = ""; } }
        /// <summary>
        /// Each of these setters calls Refresh, so changing a label or colour repaints the button
        /// at once.
        /// </summary>
        public string TextFirst { get { return _TextFirst; } set { _TextFirst = value; Refresh(); } }
        public string TextSecond { get { return _TextSecond; } set { _TextSecond = value; Refresh(); } }
        public Color BackColorFirst { get { return _BackColorFirst; } set { _BackColorFirst = value; Refresh(); } }
        public Color BackColorSecond { get { return _BackColorSecond; } set { _BackColorSecond = value; Refresh(); } }
        public Color TextForColorFirst { get { return _TextForColorFirst; } set { _TextForColorFirst = value; Refresh(); } }
        public Color TextForColorSecond { get { return _TextForColorSecond; } set { _TextForColorSecond = value; Refresh(); } }

        public Form ParentFrm { get => _frm; set => _frm = value; }

        /// <summary>
        /// Raised with ScaleEventArgs whose isFisrt flag tells which triangle was clicked.
        /// </summary>
        public virtual event EventHandler ClickAreaFirst = null;
        public virtual event EventHandler ClickAreaSecond = null;

        /// <summary>
        /// Holds the last mouse press and is read by the click handler; it stays null until the
        /// first press.
        /// </summary>
        protected MouseEventArgs _MArgs = null;
        /// <summary>
        /// Starts at First and is only read in this class, by the key-up handler.
        /// </summary>
        protected TabLocation CurrentTab = TabLocation.First;
        protected ToolTip toolTip = null;
        protected Point ShowPostition = Point.Empty;

        private string _TextFirst = "";
        private string _TextSecond = "";
        private Color _BackColorFirst = Color.Red;
        private Color _BackColorSecond = Color.Red;
        private Color _TextForColorFirst = Color.Black;
        private Color _TextForColorSecond = Color.Black;
        private Form _frm = null;
        public ScaleButton()
        {
            // A flat style with no border leaves the diagonal and the custom fills as the only
            // visible edges.
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
            this.Paint += new PaintEventHandler(ScaleButton_Paint);
            Click += new System.EventHandler(ScaleButton_Click);
            MouseDown += new MouseEventHandler(ScaleButton_MouseDown);
            PreviewKeyDown += new PreviewKeyDownEventHandler(ScaleButton_PreviewKeyDown);
            KeyUp += new KeyEventHandler(ScaleButton_KeyUp);
            MouseMove += new MouseEventHandler(ScaleButton_MouseMove);
            MouseLeave += new System.EventHandler(ScaleButton_MouseLeave);
            _TextFirst = this.Name;
            _TextSecond = this.Name;
            this.Size = new Size(60, 60);
            // The tooltip is hidden on mouse leave; the empty virtual mouse-move handler is the
            // hook for showing it.
            toolTip = new ToolTip();
            toolTip.ToolTipIcon = ToolTipIcon.Info;
            toolTip.UseAnimation = true;
            Refresh();
        }

        private void ScaleButton_MouseLeave(object sender, EventArgs e)
        {
            toolTip.Hide(this);
        }

        protected virtual void ScaleButton_MouseMove(object sender, EventArgs e)
        {
        }

        private void ScaleButton_KeyUp(object sender, KeyEventArgs e)
        {
            if (CurrentTab == TabLocation.First)
                this.Focus();
        }

        private void ScaleButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        private void ScaleButton_MouseDown(object sender, MouseEventArgs e)
        {
            _MArgs = e;
        }

        /// <summary>
        /// A click with no earlier mouse press raises neither event. A point is in the first half
        /// when X is at most Width minus Y: with Width 60, (10,20) gives 10 &lt;= 40 and is first,
        /// while (50,30) gives 50 &gt; 30 and is second.
        /// </summary>
        private void ScaleButton_Click(object sender, EventArgs e)
        {
            if (_MArgs != null)
            {
                int rst = Width - _MArgs.Y;
                if (_MArgs.X <= rst)
                    ClickAreaFirst?.Invoke(this, new ScaleEventArgs { isFisrt = true });
                else
                    ClickAreaSecond?.Invoke(this, new ScaleEventArgs { isFisrt = false });
            }
        }

        /// <summary>
        /// Set while the paint handler runs, so a nested call returns without drawing.
        /// </summary>
        bool F = false;
        private void ScaleButton_Paint(object sender, PaintEventArgs e)
        {

            if (F == true)
                return;
            F = true;

            Graphics graphics = e.Graphics;

            // The three-pixel diagonal runs from the bottom-left corner to the top-right corner.
            graphics.DrawLine(new Pen(ForeColor, 3), 0, Height - 1, Width - 1, 0);

            // w and h are half sizes, and wx, hx, wx2, hx2 are the centres of the top-left and
            // bottom-right quadrants; for 60 by 60 they are 15, 15, 45 and 45.
            int w = Width / 2;
            int h = Height / 2;

            int wx = w / 2;
            int hx = h / 2;
            int wx2 = wx + w;
            int hx2 = hx + h;

            int Border = FlatAppearance.BorderSize;
            SolidBrush brush = new SolidBrush(_BackColorFirst);
            SizeF Size;

            // Fills the triangle above the diagonal; with border 0 and width 60, row 1 covers x 1
            // to 58 and row 58 covers only x 1.
            for (int _h = Border + 1; _h < Height; _h++)
            {
                for (int _w = Border + 1; _w <= Width - _h - (Border + 1); _w++)
                {
                    graphics.FillRectangle(brush, _w, _h, 1, 1);
                }
            }

            brush = new SolidBrush(_BackColorSecond);
            // Fills the triangle below the diagonal from the right edge leftwards; with border 0
            // and width 60, row 2 covers x 58 down to 57.
            for (int _h = Border + 2; _h < Height - (Border + 1); _h++)
            {
                for (int _w = Width - (Border + 2); _w >= Width - _h + (Border - 1); _w--)
                {
                    graphics.FillRectangle(brush, _w, _h, 1, 1);
                }
            }


            Size = graphics.MeasureString(_TextFirst, Font);
            brush = new SolidBrush(_TextForColorFirst);
            graphics.DrawString(_TextFirst, this.Font, brush, wx - Size.Width / (int)(_TextSecond.Length >= 2 ? 2.5 : 2.0), hx - Size.Height / 2);

            Size = graphics.MeasureString(_TextSecond, Font);
            brush = new SolidBrush(_TextForColorSecond);
            // For a second label of three or more characters, the offset is two thirds of its
            // width, so a 30-pixel label starts at 45 minus 20, which is 25.
            graphics.DrawString(_TextSecond, this.Font, brush, (int)(wx2 - (int)(Size.Width / (_TextSecond.Length >= 3 ? 1.5 : 2.0))), hx2 - Size.Height / 2);
            F = false;
        }

    }

    /// <summary>
    /// Carries which half of a ScaleButton was clicked, plus a product model that this class never
    /// sets.
    /// </summary>
    public class ScaleEventArgs : EventArgs
    {
        public bool isFisrt { get; set; }
        public ProductModel Part { get; set; }
    }


}
