using System;
using System.Data;
using System.Windows.Forms;

namespace View.Customer
{
    /// <summary>
    /// یک الگوی فروش در فرم طرف حساب: تیک انتخاب با نام الگو و کد آن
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
        /// سطر الگو با ستون های Code و name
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
