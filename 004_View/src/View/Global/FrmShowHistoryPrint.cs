using System;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Global
{
    /// <summary>
    /// When and by whom an invoice was printed (HistoryPrintCls).
    /// </summary>
    public partial class FrmShowHistoryPrint : Form
    {
        readonly int _FacMaliCode;

        public FrmShowHistoryPrint(int FacMaliCode)
        {
            InitializeComponent();
            _FacMaliCode = FacMaliCode;
        }

        private void FrmShowHistoryPrint_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            dgvHistory.AutoGenerateColumns = true;
            dgvHistory.DataSource = HistoryPrintCls.ShowHistoryByFacMaliCode(_FacMaliCode);
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
