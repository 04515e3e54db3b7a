using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Part.ChangePrice
{
    /// <summary>
    /// A price change batch: its start date, whether it is open, and the price it changes. The
    /// price buttons' TabIndex is the PriceChangeType stored as ChangeType.
    /// </summary>
    public partial class FrmAddChangePrice : Form
    {
        long _ChangePriceCode = -1;
        DataTable _Dt;

        /// <summary>
        /// -1 opens a new batch, any other code that batch; Dt is the list the caller shows.
        /// </summary>
        public FrmAddChangePrice(long ChangePriceCode, DataTable Dt)
        {
            InitializeComponent();
            _ChangePriceCode = ChangePriceCode;
            _Dt = Dt;
        }

        private void FrmAddChangePrice_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtDate.Text = Utility.ConvertToPersianDate(DateCls.GetDateNow());
            if (_ChangePriceCode == -1) return;
            DataTable dt = ChangePriceCls.ShowChangePriceByCode(_ChangePriceCode);
            if (dt.Rows.Count > 0)
            {
                txtDate.Text = dt.Rows[0]["StartDateStr"].ToString();
                chIsActive.Checked = Convert.ToBoolean(dt.Rows[0]["IsActive"]);
                int ChangeType = Convert.ToInt32(dt.Rows[0]["ChangeType"]);
                RadioButton rb = gbType.Controls.OfType<RadioButton>().FirstOrDefault(p => p.TabIndex == ChangeType);
                if (rb != null) rb.Checked = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(Controls)) return;
            if (chIsActive.Checked && IsOtherActive())
            {
                MyMessageBox.Show("تغییر قیمت فعال دیگری وجود دارد، ابتدا آن را پایان دهید", "خطا", MyMessageBox.Icon.Warning);
                return;
            }
            RadioButton Type = gbType.Controls.OfType<RadioButton>().First(p => p.Checked);
            if (_ChangePriceCode == -1)
                ChangePriceCls.InsertChangePrice(txtDate.Text.Trim(), chIsActive.Checked, Type);
            else
                ChangePriceCls.UpdateChangePrice(_ChangePriceCode, txtDate.Text.Trim(), chIsActive.Checked, Type.TabIndex);
            Close();
        }

        /// <summary>
        /// One batch is open at a time: another batch of the caller's list is still active.
        /// </summary>
        private bool IsOtherActive()
        {
            return _Dt.Rows.OfType<DataRow>().Any(p => p["ChangePriceCode"].ToString() != _ChangePriceCode.ToString() && Convert.ToBoolean(p["IsActive"].ToString()));
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
