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

        /// <summary>
        /// -1 opens a new batch, any other code that batch; Dt is the list the caller shows.
        /// </summary>
        public FrmAddChangePrice(long ChangePriceCode, DataTable Dt)
        {
            InitializeComponent();
            _ChangePriceCode = ChangePriceCode;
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
            RadioButton Type = gbType.Controls.OfType<RadioButton>().First(p => p.Checked);
            if (_ChangePriceCode == -1)
                ChangePriceCls.InsertChangePrice(txtDate.Text.Trim(), chIsActive.Checked, Type);
            else
                ChangePriceCls.UpdateChangePrice(_ChangePriceCode, txtDate.Text.Trim(), chIsActive.Checked, Type.TabIndex);
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
