/*
 * Loads the invoices of the logged-in user (AutenticationCls.usercode) into the grid when the form
 * opens, and shows the CreationDate column as a Persian date.
 */
using System;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Factor
{
    /// <summary>
    /// Shift+F on the sale screen: the invoices the logged-in user has registered.
    /// </summary>
    public partial class FrmShowFacUser : Form
    {
        public FrmShowFacUser()
        {
            InitializeComponent();
        }

        private void FrmShowFacUser_Load(object sender, EventArgs e)
        {
            gridList.DataSource = FacCls.ShowListFacUser(AutenticationCls.usercode);
        }

        private void gridList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // DBNull cells are left as they are, since Convert.ToDateTime throws on them.
            if (gridList.Columns[e.ColumnIndex].Name == "CreationDate" && e.Value != DBNull.Value)
                e.Value = Utility.ConvertToPersianDate(Convert.ToDateTime(e.Value), false);
        }
    }
}
