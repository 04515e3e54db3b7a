/*
 * Shows a scale button that holds two products and displays a tooltip for one of them, chosen by
 * where the mouse is over the button.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using jalneTix.App_Data;
using jalneTix.View.Part.BaseTarazoo;
using jalneTix.App_Data.Tarazoo;
using DrabeRix;
using Controller;

namespace jalneTix.View.Part.KarinScale
{
    public class ScaleButtonKarin : ScaleButton
    {
        private ProductModel _Part1 = null;
        public ProductModel Part1
        {
            get { return _Part1; }
            set { _Part1 = value; }
        }
        private ProductModel _Part2 = null;
        public ProductModel Part2
        {
            get { return _Part2; }
            set { _Part2 = value; }
        }

        protected override void ScaleButton_MouseMove(object sender, EventArgs e)
        {
            // Converts the cursor to button-relative coordinates.
            var dest = PointToScreen(Point.Empty);
            var LeftTop = dest;
            var MousePos = MousePosition;
            var LeftMouseMove = new Point(MousePos.X - LeftTop.X, MousePos.Y - LeftTop.Y);
            // The split between Part1 and Part2 is diagonal: with width 100 and Y 30, W2 is 70, so
            // X ≤ 70 shows Part1 and X ≥ 70 shows Part2.
            var W2 = this.Width - LeftMouseMove.Y;

            string str = "";

            if (LeftMouseMove.X <= W2 && Part1 != null)
            {
                // The barcode is shown only when it is non-empty and not all zeros; otherwise a
                // placeholder word replaces it.
                str = "شماره حافظه : " + Part1.MemoryNumber + "\nکالا : " + Part1.Name + "\nقیمت : " + Utility.ConvertToPrice(Part1.Price) + "\nبارکد : " + (Part1.BarCode != "" && Part1.BarCode.All(p => p == '0') == false ? Part1.BarCode : "ندارد") + "\n\n";
            }
            else
                if (LeftMouseMove.X >= W2 && Part2 != null)
                {
                    str = "شماره حافظه : " + Part2.MemoryNumber + "\nکالا : " + Part2.Name + "\nقیمت : " + Utility.ConvertToPrice(Part2.Price) + "\nبارکد : " + (Part2.BarCode != "" && Part2.BarCode.All(p => p == '0') == false ? Part2.BarCode : "ندارد") + "\n\n";
                }

            // The tooltip is shown again only when the position differs from the last shown one,
            // and nothing is shown when the matching product is null.
            if (str != "" && LeftMouseMove != ShowPostition)
            {
                toolTip.Show(str, this, LeftMouseMove.X, LeftMouseMove.Y);
                ShowPostition = LeftMouseMove;
            }
        }
    }
}
