using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Product
{
    /// <summary>
    /// A day's production: count of each product with a formula, work hours, staff count and
    /// note; raw materials drop by the formula
    /// </summary>
    public partial class FrmProduction : Form
    {
        /// <summary>
        /// The callers open a new day's production (-1, false).
        /// </summary>
        public FrmProduction(int ProductionCode, bool IsEdit)
        {
            InitializeComponent();
        }

        private void FrmProduction_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtCountHours.TxtNumeric();
            txtCountPersonnel.TxtNumeric();
            dgvProduct.AutoGenerateColumns = false;
            txtDate.Text = Utility.ConvertToPersianDate(DateCls.GetDateNow());
            // The products that have a formula (ShowFormula's PCodeProduct), so a first production can be entered
            var formul = ProductCls.ShowFormula().Rows.OfType<DataRow>().Select(p => p["PCodeProduct"].ToString()).ToList();
            DataTable dt = PartCls.ShowOnlyProductInCombo();
            dt.Rows.OfType<DataRow>().Where(p => !formul.Contains(p["PCode"].ToString())).ToList().ForEach(p => dt.Rows.Remove(p));
            dt.Columns.Add("Count", typeof(double));
            dgvProduct.DataSource = dt;
        }

        /// <summary>
        /// One Production row for each product given a count above zero.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            dgvProduct.EndEdit();
            DataTable dtProduct = dgvProduct.DataSource as DataTable;
            var rows = dtProduct.Rows.OfType<DataRow>().Where(p => p["Count"] != DBNull.Value && Convert.ToDouble(p["Count"]) > 0).ToList();
            if (rows.Count == 0)
            {
                MyMessageBox.Show("لطفا اطلاعات را کامل کنید!", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                return;
            }
            DateTime Date = Utility.ConvertPersianToDateTime(txtDate.Text.Trim());
            int ProductionCode = ProductCls.GetMaxProductionCode();
            DataTable dt = new DataTable();
            dt.Columns.Add("ProductionCode", typeof(int));
            dt.Columns.Add("PCodeProduct", typeof(long));
            dt.Columns.Add("Date", typeof(DateTime));
            dt.Columns.Add("Count", typeof(double));
            rows.ForEach(p => dt.Rows.Add(ProductionCode++, p["pcode"], Date, p["Count"]));
            ProductCls.SaveProducrion(dt, txtComment.Text.Trim(), (int)Utility.CheckTxtLongZero(txtCountHours.Text.Trim()),
                (int)Utility.CheckTxtLongZero(txtCountPersonnel.Text.Trim()));
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
