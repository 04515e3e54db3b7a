/*
 * Edits one production formula, which pairs a chosen product and its final price with a grid of
 * raw-material parts, each with a unit and count. The grid is bound to dtPart, so the add and
 * delete buttons, ShowFormul and save all work on that one table. Load fills the product list,
 * then ShowFormul fills the form when an FIndex was given. NewPartTable, AddPart and
 * AddSelectedParts are static and take the table as a parameter, so another screen can build the
 * same part grid. Save turns dtPart into formula rows and passes them to ProductCls in a single
 * call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using View.Part;

namespace View.Product
{
    /// <summary>
    /// Production formula (FIndex): product, cost price and the raw materials one unit uses
    /// </summary>
    public partial class FrmProductFormul : Form
    {
        /// <summary>
        /// -1 marks a new formula; any other value is loaded on Load and reused as the FIndex on
        /// save.
        /// </summary>
        int _FIndex = -1;
        DataTable dtPart = NewPartTable();

        public FrmProductFormul()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the formula FIndex for editing.
        /// </summary>
        public FrmProductFormul(int FIndex) : this()
        {
            _FIndex = FIndex;
        }

        private void FrmProductFormul_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtPriceFinal.TxtPrice();
            dgvPart.AutoGenerateColumns = false;
            dgvPart.DataSource = dtPart;
            cmbProduct.DisplayMember = "Name";
            cmbProduct.ValueMember = "PCode";
            cmbProduct.DataSource = PartCls.ShowOnlyProductInCombo();
            // Binding the list selects its first product; -1 clears that so a new formula starts
            // with no product chosen.
            cmbProduct.SelectedIndex = -1;
            txtDate.Text = Utility.ConvertToPersianDate(DateCls.GetDateNow());
            // This runs after the combo is bound, so setting SelectedValue in ShowFormul can find
            // the stored product.
            if (_FIndex != -1)
                ShowFormul();
        }

        private void ShowFormul()
        {
            DataTable dtProduct = ProductCls.ShowFormulProduct(_FIndex);
            // With no rows the form stays blank, but _FIndex is kept, so saving still deletes and
            // reuses that FIndex.
            if (dtProduct.Rows.Count == 0) return;
            // The first row supplies the product and the final price.
            long PCodeProduct = Convert.ToInt64(dtProduct.Rows[0]["PcodeProduct"]);
            cmbProduct.SelectedValue = PCodeProduct;
            txtPriceFinal.Text = Utility.ConvertToPrice(dtProduct.Rows[0]["PriceFinal"].ToString());
            foreach (DataRow dr in ProductCls.ShowFormulPrime(_FIndex, PCodeProduct).Rows)
                AddPart(dtPart, dr["PCodePrime"], dr["PunitCode"], dr["Count"]);
        }

        /// <summary>
        /// The parts grid of the formula screens: part, unit and count.
        /// </summary>
        internal static DataTable NewPartTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("PCode", typeof(long));
            dt.Columns.Add("PartName");
            dt.Columns.Add("PUnitCode", typeof(int));
            dt.Columns.Add("PUnitName");
            dt.Columns.Add("Count", typeof(double));
            return dt;
        }

        /// <summary>
        /// Adds a part with its name and unit name read from the part list.
        /// </summary>
        internal static void AddPart(DataTable dt, object PCode, object PUnitCode, object Count)
        {
            // The part is looked up by its PCode as text; if nothing matches, the row is still
            // added with blank part and unit names.
            DataTable dtPart = PartCls.ShowPartByPCodeView(PCode.ToString());
            DataRow dr = dt.NewRow();
            dr["PCode"] = PCode;
            dr["PartName"] = dtPart.Rows.Count > 0 ? dtPart.Rows[0]["PartName"] : "";
            dr["PUnitCode"] = PUnitCode;
            dr["PUnitName"] = dtPart.Rows.Count > 0 ? dtPart.Rows[0]["PUnitName"] : "";
            dr["Count"] = Count;
            dt.Rows.Add(dr);
        }

        /// <summary>
        /// The parts picked in the part picker (ticked, or the one chosen) join the grid, one of
        /// each in its main unit.
        /// </summary>
        internal static void AddSelectedParts(DataTable dt)
        {
            FrmSelectPart frm = new FrmSelectPart(true);
            FrmSelectPart.Enter(frm);
            frm.ShowDialog();
            if (!frm.IsSelcted) return;
            // If nothing was ticked, the single chosen row is used instead.
            List<DataRow> rows = frm.dtSelectedParts.Count > 0 ? frm.dtSelectedParts : new List<DataRow> { frm.dtSelectedPart };
            // Parts already in the grid are skipped, compared by PCode text, so their counts stay.
            // For example, if part 12 has count 3 and parts 12 and 15 are picked, only 15 is
            // added, with count 1.
            foreach (DataRow p in rows.Where(p => !dt.Rows.OfType<DataRow>().Any(k => k["PCode"].ToString() == p["PCode"].ToString())))
            {
                DataRow dr = dt.NewRow();
                dr["PCode"] = p["PCode"];
                dr["PartName"] = p["PartName"];
                dr["PUnitCode"] = p["PUnitCode"];
                dr["PUnitName"] = p["PUnitName"];
                dr["Count"] = 1;
                dt.Rows.Add(dr);
            }
        }

        private void btnAddPart_Click(object sender, EventArgs e)
        {
            AddSelectedParts(dtPart);
        }

        private void btnDelPart_Click(object sender, EventArgs e)
        {
            if (dgvPart.CurrentRow != null)
                (dgvPart.CurrentRow.DataBoundItem as DataRowView).Row.Delete();
        }

        /// <summary>
        /// An edited formula is deleted and saved again under its own FIndex; a new one takes the
        /// next. Every prime part is one ProductFormul row with the product and its final price.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell still being edited, so its count reaches dtPart.
            dgvPart.EndEdit();
            // AcceptChanges removes rows marked Deleted, so the count check and the loop below
            // only read live rows; reading a Deleted row's fields would throw.
            dtPart.AcceptChanges();
            if (!Interfaces.Checkrequirements(Controls)) return;
            if (dtPart.Rows.Count == 0)
            {
                MyMessageBox.Show("لطفا اطلاعات را کامل کنید!", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                return;
            }
            // Editing replaces the formula: every row stored under this FIndex is deleted before
            // the new set is written.
            if (_FIndex != -1)
                ProductCls.DeleteProductFormul(_FIndex);
            // A new formula takes the highest FIndex plus one; a highest of 7 gives 8.
            int FIndex = _FIndex != -1 ? _FIndex : ProductCls.GetMaxIndex() + 1;
            long PCodeProduct = Convert.ToInt64(cmbProduct.SelectedValue);
            long PriceFinal = Utility.ConvertCommaToPrice(txtPriceFinal.Text);
            // The id goes up by one for each part row; a start of 40 with three parts gives 40, 41
            // and 42.
            int ProductFormulId = ProductCls.GetMaxProductCode();
            DataTable dtFormul = new DataTable();
            dtFormul.Columns.Add("ProductFormulId", typeof(int));
            dtFormul.Columns.Add("FIndex", typeof(int));
            dtFormul.Columns.Add("PCodeProduct", typeof(long));
            dtFormul.Columns.Add("PCodePrime", typeof(long));
            dtFormul.Columns.Add("PunitCode", typeof(int));
            dtFormul.Columns.Add("Count", typeof(double));
            dtFormul.Columns.Add("PriceFinal", typeof(long));
            foreach (DataRow dr in dtPart.Rows)
                dtFormul.Rows.Add(ProductFormulId++, FIndex, PCodeProduct, dr["PCode"], dr["PUnitCode"], dr["Count"], PriceFinal);
            DataTable dtFinal = new DataTable();
            dtFinal.Columns.Add("PCodeProduct", typeof(long));
            dtFinal.Columns.Add("PriceFinal", typeof(long));
            // dtFinal holds one row that pairs the product with its final price.
            dtFinal.Rows.Add(PCodeProduct, PriceFinal);
            // The Persian date text is converted to a DateTime before it is passed along with both
            // tables.
            ProductCls.SaveProductFormul(dtFormul, dtFinal, Utility.ConvertPersianToDateTime(txtDate.Text.Trim()), FIndex);
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
