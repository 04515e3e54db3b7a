using System;
using System.Data;
using System.Windows.Forms;
using Controller;

namespace jalneTix.View.Cheque.PrintCheque
{
    /// <summary>
    /// A cheque that is not registered in the program, typed in for printing only: NewCheq holds
    /// it in one row with the columns of a registered cheque; null when nothing was entered.
    /// </summary>
    public partial class FrmPrintNONRegister : Form
    {
        public DataTable NewCheq { get; private set; }

        public FrmPrintNONRegister()
        {
            InitializeComponent();
            txtValue.TxtNumeric();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (txtValue.Text.Trim() == "" || txtDate.Text.Trim() == "")
            {
                global::View.MyMessageBox.Show("مبلغ و تاریخ چک را وارد کنید", "", global::View.MyMessageBox.Icon.Warning, global::View.MyMessageBox.MessageType.OK);
                return;
            }
            var Dt = new DataTable();
            foreach (var Column in new[] { "ChBankName", "Serial", "Value", "PersianDate", "SarResidDate", "DarVajh", "Comment" })
                Dt.Columns.Add(Column);
            Dt.Rows.Add(txtBankName.Text.Trim(), txtSerial.Text.Trim(), Utility.ConvertCommaToPrice(txtValue.Text.Trim()), txtDate.Text.Trim(), txtDate.Text.Trim(), txtDarVajh.Text.Trim(), txtComment.Text.Trim());
            NewCheq = Dt;
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
