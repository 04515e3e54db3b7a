/*
 * Shows a hover tooltip for one of two MahakPart items on a scale button, and defines MahakPart as
 * a plain holder of item fields. A diagonal split of the button decides whether Part1 or Part2 is
 * described, with memory number, name, formatted price and barcode. A side left null shows
 * nothing.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using jalneTix.View.Part.BaseTarazoo;
using DrabeRix;

namespace jalneTix.View.Part.SolriVel
{
    public class ScaleButtonMahak : ScaleButton
    {
        private MahakPart _Part1 = null;
        private MahakPart _Part2 = null;
        public ScaleButtonMahak()
        {

        }

        public MahakPart Part1
        {
            get { return _Part1; }
            set { _Part1 = value; }
        }

        public MahakPart Part2
        {
            get { return _Part2; }
            set { _Part2 = value; }
        }

        protected override void ScaleButton_MouseMove(object sender, EventArgs e)
        {
            Point topLeftScreenPoint = PointToScreen(Point.Empty);
            Point BtnPoint = topLeftScreenPoint;
            Point MuosPoint = Cursor.Position;
            Point MousePoint = new Point(MuosPoint.X - BtnPoint.X, MuosPoint.Y - BtnPoint.Y);
            // The Part1 side is where X + Y <= Width, so the split runs diagonally. For example,
            // Width 100 and mouse (30, 50) give 50, and 30 <= 50 picks Part1.
            int middleWidth = this.Width-MousePoint.Y;
            String st="";
            // An empty barcode, or one made only of '0' characters, is shown as the no-barcode
            // text instead of its digits.
            if (MousePoint.X <= middleWidth && Part1!=null)               
                st = "شماره حافظه : " + Part1.MemoryNumber + "\nکالا : " + Part1.Name + "\nقیمت : " + Controller.Utility.ConvertToPrice(Part1.Price) + "\nبارکد : "+(Part1.BarCode==""||Part1.BarCode.All(p=>p=='0')?"ندارد":Part1.BarCode)+"\n\n";
            else if (MousePoint.X >= middleWidth && Part2!=null)
                st = "شماره حافظه : " + Part2.MemoryNumber + "\nکالا : " + Part2.Name + "\nقیمت : " + Controller.Utility.ConvertToPrice(Part2.Price) + "\nبارکد : " + (Part2.BarCode == "" || Part2.BarCode.All(p => p == '0') ? "ندارد" : Part2.BarCode) + "\n\n";
            // Shows the tooltip only when there is text and the mouse has moved since the last
            // show, so repeated move events at one point do not redraw it.
            if (st!="" && MousePoint!=ShowPostition)
            {                

                toolTip.Show(st, this, MousePoint.X, MousePoint.Y);
                ShowPostition = MousePoint;
            }
        }
    }
    public class MahakPart
    {       


        public MahakPart()
        {
            
        }

        public String BarCode
        {
            get;
            set;
        }
        public String Code
        {
            get;
            set;
        }
        public String MemoryNumber
        {
            get;
            set;
        }

        public String Name
        {
            get;
            set;
        }
        public String Price
        {
            get;
            set;
        }
        public String ScaleName
        {
            get;
            set;
        }
        public ProductType Type
        {
            get;
            set;
        }
    }
}
