using System;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Factor
{
    /// <summary>
    /// The items of the orders (sale pre-invoices): the orders above, the items of the selected
    /// order below.
    /// </summary>
    public partial class FrmShowRizPreFaclist : Form
    {
        public FrmShowRizPreFaclist()
        {
            InitializeComponent();
        }

        private void FrmShowRizPreFaclist_Load(object sender, EventArgs e)
        {
            gridList.DataSource = PreFacCls.ShowPreFacs();
        }

        private void gridList_SelectionChanged(object sender, EventArgs e)
        {
            if (gridList.CurrentRow == null)
                return;
            gridItems.DataSource = PreFacCls.GetPreFacList(Convert.ToInt32(gridList.CurrentRow.Cells["PreFacMaliCode"].Value));
        }
    }
}
