using System;
using System.Windows.Forms;
using Controller;

namespace jalneTix.View.Factor
{
    /// <summary>
    /// The unit price in words, shown under the price cell of an invoice while it is typed.
    /// The control grows with its text; the invoice centres it under the cell by its width.
    /// </summary>
    public partial class UCStringPrice : UserControl
    {
        public UCStringPrice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the price (digits, with or without commas) in words; an empty price clears it.
        /// </summary>
        public void SetPrice(string Price)
        {
            long price = Utility.ConvertCommaToPrice(Price ?? "");
            lblPrice.Text = price == 0 ? "" : Utility.GetPriceText(price) + " ریال";
        }
    }
}
