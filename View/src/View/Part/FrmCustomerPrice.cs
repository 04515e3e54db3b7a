/*
 * Edits one SchemeSellPrice row from a name box and a price-level combo. The load handler fills
 * the combo with six levels (0, then 1 to 5 named from ShowLabelPrice) and, for an existing code,
 * loads the row's name and level. The save handler inserts or updates from the same controls and
 * then closes. Reads and writes all go through Run, which binds @code, @name and @TipPrice from
 * _Code and the current control values every time. Each query uses only the parameters it names.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Part
{
    /// <summary>
    /// Sale price scheme: the name a sale invoice shows and the price level (TipPrice) it
    /// prices by; 0 sale price, 1 to 5 price 1 to 5
    /// </summary>
    public partial class FrmCustomerPrice : Form
    {
        /// <summary>
        /// -1 makes save insert a row; any other value is the row key for both the load query and
        /// the update.
        /// </summary>
        int _Code = -1;

        /// <summary>
        /// -1 opens a new scheme, any other code that scheme.
        /// </summary>
        public FrmCustomerPrice(int Code)
        {
            InitializeComponent();
            _Code = Code;
        }

        private void FrmCustomerPrice_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            DataTable dtLabel = PartCls.ShowLabelPrice();
            DataTable dtTip = new DataTable();
            dtTip.Columns.Add("TipPrice", typeof(int));
            dtTip.Columns.Add("Name");
            dtTip.Rows.Add(0, "قیمت فروش");
            // Levels 1 to 5 take label names in row order. When fewer than five labels come back,
            // the rest get a generated "price n" text; with two labels, for example, levels 3 to 5
            // are generated.
            for (int i = 0; i < 5; i++)
                dtTip.Rows.Add(i + 1, i < dtLabel.Rows.Count ? dtLabel.Rows[i]["LabelName"].ToString() : "قیمت " + (i + 1));
            cmbTipPrice.DisplayMember = "Name";
            cmbTipPrice.ValueMember = "TipPrice";
            cmbTipPrice.DataSource = dtTip;
            // A new scheme has no row to read, so the combo keeps the item that binding selected.
            if (_Code == -1) return;
            DataTable dt = Run("select name, TipPrice from SchemeSellPrice where code = @code");
            if (dt.Rows.Count > 0)
            {
                txtName.Text = dt.Rows[0]["name"].ToString();
                // The stored TipPrice is matched against the combo's ValueMember column, which
                // holds 0 to 5.
                cmbTipPrice.SelectedValue = Convert.ToInt32(dt.Rows[0]["TipPrice"]);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(Controls)) return;
            if (_Code == -1)
                Run("insert into SchemeSellPrice (name, TipPrice, IsSys) values (@name, @TipPrice, 0)");
            else
                Run("update SchemeSellPrice set name = @name, TipPrice = @TipPrice where code = @code");
            // No result is handed back, so the caller sees the change only by reading the table
            // again.
            Close();
        }

        private DataTable Run(string query)
        {
            // A combo with no selection binds TipPrice as 0. At load time the name parameter is
            // still the empty box; the select query does not use it.
            return View.Global.ParamQuery.Execute(query, new SqlParameter("@code", _Code), new SqlParameter("@name", txtName.Text.Trim()),
                new SqlParameter("@TipPrice", Convert.ToInt32(cmbTipPrice.SelectedValue ?? 0)));
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
