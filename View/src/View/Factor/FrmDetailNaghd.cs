/*
 * Shows the invoice total passed in, lets the user type a discount, and shows total minus discount
 * as the cash amount, recomputed on load and again on every discount edit. Save stores the
 * discount and cash in the public properties and sets issave before closing; Return or any other
 * close leaves issave false.
 */
using System;
using System.Windows.Forms;
using Controller;

namespace View.Factor
{
    /// <summary>
    /// Cash settlement in detail: a discount taken off the invoice total leaves the cash paid.
    /// </summary>
    public partial class FrmDetailNaghd : Form
    {
        #region Properties
        public bool issave { get; private set; }
        public long _NaghdKol { get; private set; }
        public long _TakhfifKol { get; private set; }
        #endregion

        public FrmDetailNaghd(string SumKoli)
        {
            InitializeComponent();
            txtTakhfif.TxtPrice();
            txtSum.Text = SumKoli;
        }

        private void FrmDetailNaghd_Load(object sender, EventArgs e)
        {
            txtTakhfif.TextChanged += (s, a) => Calc();
            Calc();
        }

        private void Calc()
        {
            txtNaghd.Text = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(txtSum.Text) - Utility.ConvertCommaToPrice(txtTakhfif.Text));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            _TakhfifKol = Utility.ConvertCommaToPrice(txtTakhfif.Text);
            // Recomputed from the text boxes rather than read back from txtNaghd. For example,
            // total 500,000 and discount 50,000 give 450,000, while a discount of 600,000 gives
            // -100,000; that is refused below and the form stays open.
            _NaghdKol = Utility.ConvertCommaToPrice(txtSum.Text) - _TakhfifKol;
            if (_NaghdKol < 0)
            {
                MyMessageBox.Show("تخفیف بیشتر از جمع فاکتور است", "", MyMessageBox.Icon.Info);
                return;
            }
            issave = true;
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
