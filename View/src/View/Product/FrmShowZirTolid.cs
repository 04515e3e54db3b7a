/*
 * Loads the product formula listing into a grid: on load it applies the shared form styling and
 * binds the table returned by ProductCls.ShowProductFormul; the return button only closes the
 * form.
 */
using System;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Product
{
    /// <summary>
    /// Production subset: raw materials of each product by formula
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
