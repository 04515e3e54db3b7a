/*
 * Edits the use formula of one consumable. The combo lists consumables, dtPart holds the part rows
 * bound to the grid and is filled through FrmProductFormul helpers, and save replaces every stored
 * formula row of the chosen consumable with dtPart's rows, numbered on from
 * ProductCls.GetMaxUseProductCode. Passing a product code preselects and locks the combo and
 * preloads that product's rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Product
{
    /// <summary>
    /// Use formula: parts one unit of a consumable takes from stock
    /// </summary>
    public partial class FrmUseageFormul : Form
    {
        /// <summary>
        /// -1 means a new formula; otherwise load preselects and locks this product.
        /// </summary>
        long _PCodeProduct = -1;
        /// <summary>
        /// Part rows shared by the grid and save; the column layout comes from
        /// FrmProductFormul.NewPartTable.
        /// </summary>
        DataTable dtPart = FrmProductFormul.NewPartTable();

        public FrmUseageFormul()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the formula of PCodeProduct for editing.
        /// </summary>
        public FrmUseageFormul(long PCodeProduct) : this()
        {
            _PCodeProduct = PCodeProduct;
        }

        private void FrmUseageFormul_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // Grid columns are bound by DataPropertyName from the designer, so autogeneration is
            // off to keep extra table columns out of view.
            dgvPart.AutoGenerateColumns = false;
            dgvPart.DataSource = dtPart;
            cmbProduct.DisplayMember = "Name";
            cmbProduct.ValueMember = "PCode";
            cmbProduct.DataSource = PartCls.ShowOnlyUsageInCombo();
            // Clears the automatic first-item selection so a new formula starts with no consumable
            // picked.
            cmbProduct.SelectedIndex = -1;
            if (_PCodeProduct == -1) return;
            cmbProduct.SelectedValue = _PCodeProduct;
            cmbProduct.Enabled = false;
            foreach (DataRow dr in ProductCls.ShowUseageFormulByCode(_PCodeProduct).Rows)
                FrmProductFormul.AddPart(dtPart, dr["PCodeLast"], dr["PunitCode"], dr["Count"]);
        }

        private void btnAddPart_Click(object sender, EventArgs e)
        {
            FrmProductFormul.AddSelectedParts(dtPart);
        }

        private void btnDelPart_Click(object sender, EventArgs e)
        {
            if (dgvPart.CurrentRow != null)
                (dgvPart.CurrentRow.DataBoundItem as DataRowView).Row.Delete();
        }

        /// <summary>
        /// The formula of the product is deleted and its rows saved again.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // EndEdit commits a count still being typed, and AcceptChanges drops rows marked
            // deleted, since reading their values in the loop below would throw.
            dgvPart.EndEdit();
            dtPart.AcceptChanges();
            if (!Interfaces.Checkrequirements(Controls)) return;
            if (dtPart.Rows.Count == 0)
            {
                MyMessageBox.Show("لطفا اطلاعات را کامل کنید!", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                return;
            }
            long PCodeProduct = Convert.ToInt64(cmbProduct.SelectedValue);
            ProductCls.DeleteUseFormul(PCodeProduct);
            // Ids run on from this value, e.g. 40 with three parts gives 40, 41 and 42.
            int UseFormulId = ProductCls.GetMaxUseProductCode();
            DataTable dtUse = new DataTable();
            dtUse.Columns.Add("UseFormulId", typeof(int));
            dtUse.Columns.Add("PCodeLast", typeof(long));
            dtUse.Columns.Add("PCodeProduct", typeof(long));
            dtUse.Columns.Add("PunitCode", typeof(int));
            dtUse.Columns.Add("Count", typeof(double));
            foreach (DataRow dr in dtPart.Rows)
                dtUse.Rows.Add(UseFormulId++, dr["PCode"], PCodeProduct, dr["PUnitCode"], dr["Count"]);
            ProductCls.SaveUseFormul(dtUse);
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
