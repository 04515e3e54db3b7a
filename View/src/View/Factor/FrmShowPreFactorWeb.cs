using System;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Factor
{
    /// <summary>
    /// The orders that came in from the web. A double click opens one in the invoice form, where it can be accepted.
    /// </summary>
    public partial class FrmShowPreFactorWeb : Form
    {
        public FrmShowPreFactorWeb()
        {
            InitializeComponent();
        }

        private void FrmShowPreFactorWeb_Load(object sender, EventArgs e)
        {
            gridList.DataSource = PreFacCls.ShowPreFacsWeb();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            gridList.DataSource = PreFacCls.ShowPreFacsWeb();
        }

        private void gridList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = gridList.Rows[e.RowIndex];
            int code = Convert.ToInt32(row.Cells["PreFacMaliCode"].Value);
            string name = row.Cells["LNameFName"].Value.ToString(), tel = row.Cells["Tel"].Value.ToString();
            new FrmFactor(code, true, true, false, name, tel, Enums.FacType.PreFac, true).ShowDialog(this);
            gridList.DataSource = PreFacCls.ShowPreFacsWeb();
        }
    }
}
