using System;
using System.Windows.Forms;
using Controller;

namespace View.Factor
{
    /// <summary>
    /// Changes the unit price and the customer's price of the selected row at the sale screen.
    /// Price and CustomerPrice keep the values passed in unless the dialog is saved.
    /// </summary>
    public partial class FrmPrice : Form
    {
        public long Price { get; private set; }
        public long CustomerPrice { get; private set; }

        public FrmPrice(string PName, string UnitPrice, string _CustomerPrice)
        {
            InitializeComponent();
            txtPrice.TxtPrice();
            txtCustomerPrice.TxtPrice();
            lblPName.Text = PName;
            Price = Utility.ConvertCommaToPrice(UnitPrice);
            CustomerPrice = Utility.ConvertCommaToPrice(_CustomerPrice);
        }

        private void FrmPrice_Load(object sender, EventArgs e)
        {
            txtPrice.Text = Price.ToString();
            txtCustomerPrice.Text = CustomerPrice.ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Price = Utility.ConvertCommaToPrice(txtPrice.Text);
            CustomerPrice = Utility.ConvertCommaToPrice(txtCustomerPrice.Text);
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
