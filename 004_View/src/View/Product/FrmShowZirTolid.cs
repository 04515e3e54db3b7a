using System;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Product
{
    /// <summary>
    /// زیرمجموعه تولید: مواد اولیه هر محصول بنا بر فرمول های تولید
    /// </summary>
    public partial class FrmShowZirTolid : Form
    {
        public FrmShowZirTolid()
        {
            InitializeComponent();
        }

        private void FrmShowZirTolid_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            dgvFormul.DataSource = ProductCls.ShowProductFormul();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
