using System;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.SMS
{
    /// <summary>
    /// The messages received from customers (SmsCls.ShowSmsInGridDaryafti).
    /// </summary>
    public partial class FrmReciveMessages : Form
    {
        public FrmReciveMessages()
        {
            InitializeComponent();
        }

        private void FrmReciveMessages_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            dgvSms.AutoGenerateColumns = false;
            dgvSms.DataSource = SmsCls.ShowSmsInGridDaryafti();
        }

        private void dgvSms_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == dgvSms.Columns["Col"].Index)
                dgvSms.Rows[e.RowIndex].Cells["Col"].Value = e.RowIndex + 1;
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
