using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.SMS
{
    /// <summary>
    /// Queues one message of type Other for a customer or any mobile number; the length and the
    /// number of messages it takes are shown as it is typed.
    /// </summary>
    public partial class FrmSmsText : Form
    {
        public FrmSmsText()
        {
            InitializeComponent();
        }

        private void FrmSmsText_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            cmbCustomer.DisplayMember = "LNameFName";
            cmbCustomer.ValueMember = "CCode";
            cmbCustomer.DataSource = CustomerCls.ShowCustomerInCombo();
            cmbCustomer.SelectedIndex = -1;
        }

        /// <summary>
        /// A message in Persian (any character outside ASCII) holds 70 characters, or 67 a part
        /// when it takes several; a Latin one 160, or 153 a part.
        /// </summary>
        public static int SmsCount(string Text)
        {
            if (string.IsNullOrEmpty(Text)) return 0;
            bool unicode = Text.Any(c => c > 127);
            int single = unicode ? 70 : 160, part = unicode ? 67 : 153;
            return Text.Length <= single ? 1 : (Text.Length + part - 1) / part;
        }

        private void txtText_TextChanged(object sender, EventArgs e)
        {
            lblLength.Text = txtText.Text.Length.ToString();
            lblCount.Text = SmsCount(txtText.Text).ToString();
        }

        private void cmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            var row = cmbCustomer.SelectedItem as DataRowView;
            if (row == null) return;
            txtName.Text = row["LNameFName"].ToString();
            if (row.Row.Table.Columns.Contains("Mobile"))
                txtMobile.Text = row["Mobile"].ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(Controls)) return;
            int? ccode = cmbCustomer.SelectedIndex == -1 ? (int?)null : Convert.ToInt32(cmbCustomer.SelectedValue);
            SmsCls.Insert(ccode, txtName.Text.Trim(), txtMobile.Text.Trim(), txtText.Text, (int)Controller.Enums.SmsType.Other);
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
