using System;
using System.Data;
using System.Windows.Forms;

namespace View.Customer
{
    /// <summary>
    /// A sale pattern on the customer form: tick, pattern name, code
    /// </summary>
    public partial class UCPriceCustomer : UserControl
    {
        public event EventCusTomerPriceHandler MyClick;
        DataRow _Customerdr;

        public UCPriceCustomer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The pattern row: Code and name
        /// </summary>
        public DataRow Customerdr
        {
            get { return _Customerdr; }
            set
            {
                _Customerdr = value;
                lblCode.Text = value["Code"].ToString();
                ChPrice.Text = value["name"].ToString();
            }
        }

        private void ChPrice_Click(object sender, EventArgs e)
        {
            if (MyClick != null) MyClick(this, _Customerdr);
        }
    }
}
