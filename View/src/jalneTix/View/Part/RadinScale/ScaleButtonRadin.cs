/*
 * Shows a tooltip for a scale button that can hold two products, Part1 and Part2, and picks one by
 * where the cursor is over the button. The area is split along the line from the top-right to the
 * bottom-left corner, and the tooltip is redrawn only when the cursor position changes.
 */
using Arvin.Model;
using Controller;
using jalneTix.View.Part.BaseTarazoo;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using View;

namespace jalneTix.View.Part.RadinScale
{
    public class ScaleButtonRadin : jalneTix.View.Part.BaseTarazoo.ScaleButton
    {
        public ScaleButtonRadin()
            : base()
        {
        }
        private netPLU _Part1 = null;
        public netPLU Part1
        {
            get { return _Part1; }
            set { _Part1 = value; }
        }
        private netPLU _Part2 = null;
        public netPLU Part2
        {
            get { return _Part2; }
            set { _Part2 = value; }
        }

        protected override void ScaleButton_MouseMove(object sender, EventArgs e)
        {
            Point Point1 = PointToScreen(System.Drawing.Point.Empty);
            Point Point2 = Point1;

            Point currentPos = System.Windows.Forms.Cursor.Position;
            Point relativePos = new Point(currentPos.X - Point2.X, currentPos.Y - Point2.Y);
            // A point with X at most Width minus Y is on the Part1 side. With Width 100, the
            // cursor at (30, 20) gives MinX 80 and shows Part1, and (90, 20) shows Part2.
            int MinX = Width - relativePos.Y;
            string ShowText = "";
            if (relativePos.X <= MinX && Part1 != null)
            {
                // A barcode that is empty or made only of zeros is shown with the no-barcode text.
                ShowText = "شماره حافظه : " + Part1.memory + "\nکالا : " + Part1.name + "\nقیمت : " + Utility.ConvertToPrice(Part1.price) + "\nبارکد : " + (Part1.barcode != "" && !Part1.barcode.ToList().All(p => p == '0') ? Part1.barcode : "ندارد") + "\n\n";
            }
            else if (relativePos.X >= MinX && Part2 != null)
            {
                ShowText = "شماره حافظه : " + Part2.memory + "\nکالا : " + Part2.name + "\nقیمت : " + Utility.ConvertToPrice(Part2.price) + "\nبارکد : " + (Part2.barcode != "" && !Part2.barcode.ToList().All(p => p == '0') ? Part2.barcode : "ندارد") + "\n\n";
            }
            if (ShowText != "")
                if (relativePos != ShowPostition)
                {
                    toolTip.Show(ShowText, this, relativePos.X, relativePos.Y);
                    ShowPostition = relativePos;
                }
        }
    }
}
