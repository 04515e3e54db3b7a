using System;
using System.Windows.Forms;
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
    }
}
