using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Factor
{
    /// <summary>
    /// Sends an invoice out by courier: the courier (personnel of the courier type), the address,
    /// the courier's price and a note. Saving stores the courier record (FactorPeik) and keeps its
    /// code in PeikCode, which the invoice is then saved with; IsPrint tells the caller it was saved.
    /// </summary>
    public partial class FrmSendByPeik : Form
    {
        #region Properties
        public long? PeikCode { get; set; }
        public string PeikPrice { get; set; } = "0";
        public bool IsSendSms { get; set; }
        public bool IsPrint { get; set; }
        #endregion

        #region Contructor
        public FrmSendByPeik()
        {
            InitializeComponent();
            txtPrice.TxtPrice();
        }

        public FrmSendByPeik(string Address, long? _PeikCode, string _PeikPrice) : this()
        {
            txtAddress.Text = Address ?? "";
            PeikCode = _PeikCode;
            if (!string.IsNullOrEmpty(_PeikPrice))
                PeikPrice = _PeikPrice;
        }
        #endregion

        #region Events
        private void FrmSendByPeik_Load(object sender, EventArgs e)
        {
            cmbPeik.DataSource = PersonnelCls.ShowPeik();
            cmbPeik.SelectedIndex = -1;
            txtPrice.Text = PeikPrice;
            // A courier record already saved with the invoice is shown for editing.
            if (PeikCode != null)
            {
                DataTable dt = FacCls.GetFactorPeikByCode(PeikCode.Value);
                if (dt.Rows.Count > 0)
                {
                    cmbPeik.SelectedValue = dt.Rows[0]["PersonelPeikCode"];
                    txtAddress.Text = dt.Rows[0]["DesAddress"].ToString();
                    txtDes.Text = dt.Rows[0]["Description"].ToString();
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cmbPeik.SelectedIndex == -1)
            {
                MyMessageBox.Show("پیک را انتخاب کنید", "", MyMessageBox.Icon.Info);
                cmbPeik.Focus();
                return;
            }
            if (PeikCode == null)
            {
                long code = FacCls.InsertPeik(cmbPeik.SelectedValue, txtAddress.Text.Trim(), txtDes.Text.Trim());
                if (code == -1)
                    return;
                PeikCode = code;
            }
            else
                FacCls.UpdatePeik(PeikCode.Value, cmbPeik.SelectedValue, txtAddress.Text.Trim(), txtDes.Text.Trim());
            PeikPrice = txtPrice.Text;
            IsSendSms = chSendSms.Checked;
            IsPrint = true;
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
