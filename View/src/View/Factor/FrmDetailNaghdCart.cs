/*
 * Shows the invoice total passed in and derives the cash part as total minus discount minus card
 * amount, recomputing it on load and on each edit of either entry. Save refuses a negative cash
 * part, then fills the three amount properties and sets isSave before closing; Return leaves
 * isSave false.
 */
using System;
using System.Windows.Forms;
using Controller;

namespace View.Factor
{
    /// <summary>
    /// Settlement partly by card and partly in cash: the invoice total less the discount and the
    /// card amount is the cash paid.
    /// </summary>
    public partial class FrmDetailNaghdCart : Form
    {
        #region Properties
        public bool isSave { get; private set; }
        public long _CartKol { get; private set; }
        public long _NaghdKol { get; private set; }
        public long _TakhfifKol { get; private set; }
        #endregion

        public FrmDetailNaghdCart(string SumKoli)
        {
            InitializeComponent();
            txtTakhfif.TxtPrice();
            txtCart.TxtPrice();
            txtSum.Text = SumKoli;
        }

        private void FrmDetailNaghdCart_Load(object sender, EventArgs e)
        {
            txtTakhfif.TextChanged += (s, a) => Calc();
            txtCart.TextChanged += (s, a) => Calc();
            Calc();
        }

        private long Calc()
        {
            // For example, total 1,000,000, discount 100,000 and card 600,000 leave 300,000 cash;
            // the shown text and the returned value come from the same figure.
            long naghd = Utility.ConvertCommaToPrice(txtSum.Text) - Utility.ConvertCommaToPrice(txtTakhfif.Text) - Utility.ConvertCommaToPrice(txtCart.Text);
            txtNaghd.Text = Utility.ConvertToPrice(naghd);
            return naghd;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Calc() < 0)
            {
                MyMessageBox.Show("جمع کارت و تخفیف بیشتر از جمع فاکتور است", "", MyMessageBox.Icon.Info);
                return;
            }
            _TakhfifKol = Utility.ConvertCommaToPrice(txtTakhfif.Text);
            _CartKol = Utility.ConvertCommaToPrice(txtCart.Text);
            // Calc runs again here and rewrites txtNaghd; nothing changes between the check above
            // and this call, so the value matches the one that passed the check.
            _NaghdKol = Calc();
            isSave = true;
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
