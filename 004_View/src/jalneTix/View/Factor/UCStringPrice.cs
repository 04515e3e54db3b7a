using System.Drawing;
using System.Windows.Forms;
using Controller;

namespace jalneTix.View.Factor
{
    /// <summary>
    /// The amount being typed in an invoice row, written in words under the price cell.
    /// </summary>
    public class UCStringPrice : UserControl
    {
        private Label lblPrice;

        public UCStringPrice()
        {
            lblPrice = new Label { AutoSize = true, Location = new Point(2, 2), RightToLeft = RightToLeft.Yes, Font = new Font("Tahoma", 9F) };
            Controls.Add(lblPrice);
            AutoSize = true;
            BackColor = Color.LightYellow;
            BorderStyle = BorderStyle.FixedSingle;
            RightToLeft = RightToLeft.Yes;
        }

        /// <summary>
        /// An empty or non-numeric text leaves the control empty.
        /// </summary>
        public void SetPrice(string Price)
        {
            long Value = Utility.ConvertCommaToPrice(Price);
            lblPrice.Text = Price != "" && Value != 0 ? Utility.GetPriceText(Value) + " ریال" : "";
        }
    }
}
