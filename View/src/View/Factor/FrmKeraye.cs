using System;
using System.Windows.Forms;
using Controller;

namespace View.Factor
{
    /// <summary>
    /// The freight of an invoice and how it is booked: added to the goods' cost price, to the
    /// invoice amount, spread over the items, or booked as an expense. The caller reads Price and
    /// the four choices back when IsSave is set.
    /// </summary>
    public partial class FrmKeraye : Form
    {
        #region Properties
        public string Price { get; set; } = "0";
        public bool IsSave { get; private set; }
        public bool _ChAddFinalPrice { get; private set; }
        public bool _ChAddPrice { get; private set; }
        public bool _ChKerayePart { get; private set; }
        public bool _chIsHazine { get; private set; }
        #endregion

        #region Contructor
        public FrmKeraye(Enums.FacType FType, bool AddFinalPrice, bool AddPrice, bool KerayePart, bool IsHazine)
        {
            InitializeComponent();
            txtPrice.TxtPrice();
            chAddFinalPrice.Checked = AddFinalPrice;
            chAddPrice.Checked = AddPrice;
            chKerayePart.Checked = KerayePart;
            chIsHazine.Checked = IsHazine;
        }
        #endregion

        #region Events
        private void FrmKeraye_Load(object sender, EventArgs e)
        {
            txtPrice.Text = Price;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Price = txtPrice.Text.Trim() == "" ? "0" : txtPrice.Text;
            _ChAddFinalPrice = chAddFinalPrice.Checked;
            _ChAddPrice = chAddPrice.Checked;
            _ChKerayePart = chKerayePart.Checked;
            _chIsHazine = chIsHazine.Checked;
            IsSave = true;
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
