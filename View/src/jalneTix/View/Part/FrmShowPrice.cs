using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace jalneTix.View.Part
{
    /// <summary>
    /// The prices of a part (its price levels, buy and sell prices) for an invoice row: the chosen
    /// one goes back as SelectedPrice, IsAction when a price was chosen. A buy invoice starts on
    /// the last buy price, any other on the sell price.
    /// </summary>
    public partial class FrmShowPrice : Form
    {
        public bool IsAction { get; private set; }
        public long SelectedPrice { get; private set; }
        readonly string _PCode;
        readonly Enums.FacType _FType;

        public FrmShowPrice(string PCode, Enums.FacType FType, long SellPrice = 0)
        {
            InitializeComponent();
            _PCode = PCode;
            _FType = FType;
            // SellPrice defaults to 0, so without it the label shows a current price of zero.
            lblCurrentPrice.Text = "قیمت فعلی : " + Utility.ConvertToPrice(SellPrice);
        }

        private void FrmShowPrice_Load(object sender, EventArgs e)
        {
            DataTable Dt = PartCls.ShowPricesInForm(_PCode);
            // With no price row the grid stays empty and has no current cell, so Enter does
            // nothing.
            if (Dt.Rows.Count == 0)
                return;
            DataRow Row = Dt.Rows[0];
            var Prices = new[]
            {
                new[] { "sellprice", "قیمت فروش" }, new[] { "customerprice", "قیمت مصرف کننده" },
                new[] { "price1", "قیمت 1" }, new[] { "price2", "قیمت 2" }, new[] { "price3", "قیمت 3" }, new[] { "price4", "قیمت 4" }, new[] { "price5", "قیمت 5" },
                new[] { "lastbuyprice", "آخرین قیمت خرید" }, new[] { "avgbuyprice", "میانگین قیمت خرید" }, new[] { "lastsellprice", "آخرین قیمت فروش" }
            };
            DataTable dtLabel = PartCls.ShowLabelPrice();
            // Rows 2 to 6 are price1 to price5, named by the label rows in order. With only 3
            // label rows, price4 and price5 keep their default names.
            for (int i = 0; i < 5; i++)
                Prices[i + 2][1] = i < dtLabel.Rows.Count ? dtLabel.Rows[i]["LabelName"].ToString() : "قیمت " + (i + 1);
            foreach (var Price in Prices)
                dgvPrice.Rows.Add(Price[1], Utility.ConvertToPrice(Convert.ToInt64(Row[Price[0]])));
            // Index 7 is lastbuyprice in the Prices order above, so reordering that array must
            // keep this index in step.
            int Start = _FType == Enums.FacType.Kharid || _FType == Enums.FacType.BargashtAzKharid ? 7 : 0;
            dgvPrice.CurrentCell = dgvPrice.Rows[Start].Cells[0];
        }

        private void SelectPrice()
        {
            if (dgvPrice.CurrentRow == null)
                return;
            // The cell holds formatted text, so the price is parsed back from it.
            SelectedPrice = Utility.ConvertCommaToPrice(dgvPrice.CurrentRow.Cells["Price"].Value.ToString());
            IsAction = true;
            Close();
        }

        private void dgvPrice_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SelectPrice();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                SelectPrice();
                return true;
            }
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
