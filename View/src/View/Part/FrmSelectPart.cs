using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using jalneTix.Properties;

namespace View.Part
{
    /// <summary>
    /// The part picker (F10) that invoices, vouchers, cheques and reports open. One part
    /// comes back in dtSelectedPart; parts ticked in the Select column come back in dtSelectedParts.
    /// Parts edited from here (F12) are listed in Updated, so the caller can refresh its rows.
    /// </summary>
    public partial class FrmSelectPart : Form
    {
        private DataTable dt = new DataTable();
        private List<string> ListSelectedPCodes = new List<string>();

        public object AnbarValue = -1;
        public DataRow dtSelectedPart = null;
        public List<DataRow> dtSelectedParts = new List<DataRow>();
        public bool _searchTxt2 = true;
        /// <summary>
        /// The part last put on the caller's invoice; the list opens on it, with no row limit.
        /// </summary>
        public string _PreviusPcodePart = "0";

        public List<string> Updated { get; set; } = new List<string>();
        public bool IsSelcted { get; set; }

        private string searchText = string.Empty;
        private int _FType = 0;
        private int _DefaultCustumerPrice = -1;
        private bool _IsKhadamat = false;
        private int _TopSelect = 10000;

        #region FormEvent
        /// <summary>
        /// Opens the list unfiltered. IsKhadamat lists services instead of goods. Check, IsProduct,
        /// Isformul and IsMultiSelect are passed by the callers as in FrmSelectPartVeryFast; ticking
        /// several rows is always allowed.
        /// </summary>
        public FrmSelectPart(bool Check = true, int DefaultCustumerPrice = -1, bool IsProduct = false,
            bool Isformul = false, bool IsKhadamat = false, bool IsMultiSelect = false)
        {
            InitializeComponent();
            _DefaultCustumerPrice = DefaultCustumerPrice;
            _IsKhadamat = IsKhadamat;
        }

        /// <summary>
        /// Opens the list filtered by str. FType 16 (sale) hides negative or zero stock as the
        /// settings say; DefaultCustumerPrice 1 to 5 shows the customer's price level.
        /// </summary>
        public FrmSelectPart(string str, int FType = 0, int DefaultCustumerPrice = -1, int CCode = -1,
            bool IsKhadamat = false, bool IsMultiSelect = false, DataTable pFastPart = null)
        {
            InitializeComponent();
            searchText = str ?? string.Empty;
            _FType = FType;
            _DefaultCustumerPrice = DefaultCustumerPrice;
            _IsKhadamat = IsKhadamat;
        }

        /// <summary>
        /// Every opener calls this before showing the picker: typing starts in Persian.
        /// </summary>
        public static void Enter(FrmSelectPart frm)
        {
            InputLanguage.CurrentInputLanguage =
                InputLanguage.FromCulture(CultureInfo.CreateSpecificCulture("fa-IR"));
        }

        private void FrmSelectPart_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            dgvPart.AutoGenerateColumns = false;
            btnAddPart.Visible = Settings.Default.NewPartInSellFactor;
            BindAnbar();
            FillCmbGPart();
            cmbSort.SelectedIndex = Settings.Default.chSortPart ? 1 : 0;
            CreateGrid();

            txtSearch.Text = searchText;
            txtSearch.Select(searchText.Length, 0);
            GridDataSource();

            // The handlers are attached once the combos and the first list are in place, so the
            // filling above reloads nothing.
            cmbAnbar.SelectedIndexChanged += cmb_SelectedIndexChanged;
            cmbGPart.SelectedIndexChanged += cmb_SelectedIndexChanged;
            cmbSort.SelectedIndexChanged += cmb_SelectedIndexChanged;
            txtSearch.TextChanged += txtSearch_TextChanged;
            txtSearchSecond.TextChanged += txtSearch_TextChanged;
            txtSearchThird.TextChanged += txtSearch_TextChanged;

            ExtentionFunctions.TxtSearch(txtSearch, dgvPart);
            ExtentionFunctions.TxtSearch(txtSearchSecond, dgvPart);
            ExtentionFunctions.TxtSearch(txtSearchThird, dgvPart);
            if (searchText != string.Empty && _searchTxt2)
                txtSearchSecond.Focus();
            else
                txtSearch.Focus();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F12)
            {
                ShowPart();
                return true;
            }
            if (keyData == Keys.Insert && btnAddPart.Visible)
            {
                btnAddPart.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Typing restarts the timer, so the list is queried once typing pauses.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            tmrSearch.Stop();
            tmrSearch.Start();
        }

        private void tmrSearch_Tick(object sender, EventArgs e)
        {
            tmrSearch.Stop();
            GridDataSource();
        }

        private void cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridDataSource();
        }

        private void dgvPart_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != Select.Index)
                SelectPart();
        }

        private void dgvPart_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && dgvPart.Rows.Count != 0)
            {
                e.Handled = true;
                SelectPart();
            }
            else if (e.KeyCode == Keys.Space && dgvPart.CurrentRow != null)
            {
                e.Handled = true;
                SelectRow(dgvPart.CurrentRow.Index);
            }
        }

        private void dgvPart_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex == Select.Index)
                SelectRow(e.RowIndex);
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            SelectPart();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowPart();
        }

        private void btnAddPart_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.Part.FrmPartDialog(Convert.ToInt32(cmbGPart.SelectedValue ?? 0), 0);
            GridDataSource();
            txtSearch.Focus();
        }

        private void btnConfigGrid_Click(object sender, EventArgs e)
        {
            FrmConfigGrid_FrmSelectPart frm = new FrmConfigGrid_FrmSelectPart();
            frm.ShowDialog();
            CreateGrid();
        }

        /// <summary>
        /// Return gives nothing back, ticked rows included.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            dtSelectedParts = new List<DataRow>();
            dtSelectedPart = null;
            IsSelcted = false;
            Close();
        }

        private void FrmSelectPart_FormClosed(object sender, FormClosedEventArgs e)
        {
            dgvPart.DataSource = null;
        }
        #endregion

        #region Methods
        /// <summary>
        /// The list is one warehouse's stock; "همه" (code 0) sums all. The caller's warehouse is
        /// chosen, else the default one. Users of type User see only their own warehouse.
        /// </summary>
        private void BindAnbar()
        {
            DataTable dtAnbar = AnbarCls.ShowAnbarInCombo();
            DataRow newRow = dtAnbar.NewRow();
            newRow.ItemArray = new object[] { 0, "همه" };
            dtAnbar.Rows.InsertAt(newRow, 0);
            if ((Enums.UserType)AutenticationCls.userTypeCode == Enums.UserType.User)
            {
                dtAnbar = ExtentionFunctions.CheckRows(dtAnbar.AsEnumerable()
                    .Where(row => Convert.ToInt32(row["AnbarCode"]) == AutenticationCls.anbarcode)) ?? dtAnbar.Clone();
                cmbAnbar.Enabled = false;
            }
            cmbAnbar.DisplayMember = "AnbarName";
            cmbAnbar.ValueMember = "AnbarCode";
            cmbAnbar.DataSource = dtAnbar;
            cmbAnbar.SelectedValue = AnbarValue != null && Convert.ToInt32(AnbarValue) != -1 ? AnbarValue : Settings.Default.DefaultAnbarCode;
        }

        /// <summary>
        /// "همه" (code -1) lists every group.
        /// </summary>
        private void FillCmbGPart()
        {
            DataTable dtGPart = GPartCls.ShowGPartInCombo();
            DataRow dr = dtGPart.NewRow();
            dr.ItemArray = new object[] { -1, "همه" };
            dtGPart.Rows.InsertAt(dr, 0);
            cmbGPart.DisplayMember = "Name";
            cmbGPart.ValueMember = "GPartCode";
            cmbGPart.DataSource = dtGPart;
        }

        /// <summary>
        /// The columns take their order, width, header and visibility from ConfigGrid_FrmSelectPart,
        /// which FrmConfigGrid_FrmSelectPart edits.
        /// </summary>
        private void CreateGrid()
        {
            string querystring = "select * from ConfigGrid_FrmSelectPart order by DisplayIndex";
            DataTable dtConfig = Connection.ExecuteMyQuery(querystring, null, true);
            if (dtConfig == null) return;
            foreach (DataRow dr in dtConfig.Rows)
            {
                DataGridViewColumn col = dgvPart.Columns[dr["Name"].ToString()];
                if (col == null) continue;
                col.Visible = dr["Visible"] != DBNull.Value && Convert.ToBoolean(dr["Visible"]);
                if (dr["HeaderText"] != DBNull.Value) col.HeaderText = dr["HeaderText"].ToString();
                if (dr["Width"] != DBNull.Value) col.Width = Convert.ToInt32(dr["Width"]);
                if (dr["DisplayIndex"] != DBNull.Value) col.DisplayIndex = Math.Min(Convert.ToInt32(dr["DisplayIndex"]), dgvPart.Columns.Count - 1);
            }
        }

        /// <summary>
        /// Up to three search words, each narrowing the list; with none the whole list of the
        /// warehouse and group shows. SearchByName_Barcode searches codes and barcodes, else names.
        /// </summary>
        private void GridDataSource()
        {
            int AnbarCode = Convert.ToInt32(cmbAnbar.SelectedValue ?? 0);
            int GPartCode = Convert.ToInt32(cmbGPart.SelectedValue ?? -1);
            int IsKhadamat = _IsKhadamat ? 1 : 0;
            string str = txtSearch.Text.Trim(), str2 = txtSearchSecond.Text.Trim(), str3 = txtSearchThird.Text.Trim();
            if (str != "" || str2 != "" || str3 != "")
            {
                if (Settings.Default.SearchByName_Barcode)
                    dt = PartCls.SearchPart(AnbarCode, str, str2, str3, _TopSelect, GPartCode, -1, IsKhadamat);
                else
                    dt = PartCls.SearchPartByName(AnbarCode, str, str2, str3, _TopSelect, GPartCode, -1, IsKhadamat, cmbSort.SelectedIndex, _PreviusPcodePart);
            }
            else
                dt = PartCls.ShowPartF10(_TopSelect, GPartCode, -1, AnbarCode, IsKhadamat, cmbSort.SelectedIndex, _PreviusPcodePart);

            dt = FilterExist(dt, _FType, Settings.Default.chDontShowNegativeExist, Settings.Default.chDontShowZeroExist);
            SetCustomerPrice(dt, Settings.Default.chDefaultPriceCode ? _DefaultCustumerPrice : -1);
            if (!dt.Columns.Contains("Select")) dt.Columns.Add("Select", typeof(bool));
            if (dt.Columns.Contains("PCode"))
                foreach (DataRow dr in dt.Rows)
                    dr["Select"] = ListSelectedPCodes.Contains(dr["PCode"].ToString());

            dgvPart.DataSource = dt;
            DataGridViewRow Row = dgvPart.Rows.OfType<DataGridViewRow>()
                .FirstOrDefault(p => Convert.ToString(p.Cells["PCode"].Value) == _PreviusPcodePart);
            if (Row != null)
                dgvPart.CurrentCell = Row.Cells["PartName"];
        }

        /// <summary>
        /// On a sale (FType 16) parts with negative stock, or with none, are left out as the two
        /// settings say.
        /// </summary>
        private DataTable FilterExist(DataTable dt, int FType, bool DontShowNegative, bool DontShowZero)
        {
            if (FType != 16 || !dt.Columns.Contains("Exist")) return dt;
            return ExtentionFunctions.CheckRows(dt.AsEnumerable().Where(p =>
                       !(DontShowNegative && Convert.ToDouble(p["Exist"]) < 0) &&
                       !(DontShowZero && Convert.ToDouble(p["Exist"]) == 0))) ?? dt.Clone();
        }

        /// <summary>
        /// MySellPrice shows the price of the customer's level: 1 to 5 read Price1 to Price5, any
        /// other level SellPrice. -1 leaves the list's own MySellPrice.
        /// </summary>
        private void SetCustomerPrice(DataTable dt, int PriceLevel)
        {
            if (!dt.Columns.Contains("MySellPrice")) dt.Columns.Add("MySellPrice");
            if (PriceLevel == -1) return;
            string sellPriceColumnName = PriceLevel >= 1 && PriceLevel <= 5 ? "Price" + PriceLevel : "SellPrice";
            if (!dt.Columns.Contains(sellPriceColumnName)) return;
            foreach (DataRow p in dt.Rows)
                p["MySellPrice"] = Utility.ConvertToPrice(p[sellPriceColumnName].ToString());
        }

        /// <summary>
        /// Ticks or unticks a row; the ticks are kept by part code, so they stay through new searches.
        /// </summary>
        private void SelectRow(int RowIndex)
        {
            string PCode = Convert.ToString(dgvPart.Rows[RowIndex].Cells["PCode"].Value);
            bool value = !ListSelectedPCodes.Contains(PCode);
            if (value) ListSelectedPCodes.Add(PCode);
            else ListSelectedPCodes.Remove(PCode);
            dgvPart.Rows[RowIndex].Cells["Select"].Value = value;
            dgvPart.EndEdit();
        }

        /// <summary>
        /// With rows ticked, all of them are returned in dtSelectedParts; else the current row in
        /// dtSelectedPart. Each part is read again whole from v_selectPart, with the customer's price
        /// put in SellPrice.
        /// </summary>
        private void SelectPart()
        {
            if (ListSelectedPCodes.Count > 0)
                dtSelectedParts = ListSelectedPCodes.Select(SetPart).Where(p => p != null).ToList();
            else if (dgvPart.CurrentRow != null)
                dtSelectedPart = SetPart(Convert.ToString(dgvPart.CurrentRow.Cells["PCode"].Value));
            else return;
            IsSelcted = dtSelectedPart != null || dtSelectedParts.Count > 0;
            Close();
        }

        private DataRow SetPart(string PCode)
        {
            DataTable dtPart = PartCls.ShowPartByPCodeView(PCode);
            if (dtPart.Rows.Count == 0) return null;
            DataRow dtSelectedRow = dt.Rows.OfType<DataRow>().FirstOrDefault(p => Convert.ToString(p["PCode"]) == PCode);
            if (Settings.Default.chDefaultPriceCode && _DefaultCustumerPrice != -1 && dtSelectedRow != null)
                dtPart.Rows[0]["SellPrice"] = Utility.ConvertCommaToPrice(dtSelectedRow["MySellPrice"]);
            return dtPart.Rows[0];
        }

        /// <summary>
        /// Opens the current part; a saved change is listed in Updated.
        /// </summary>
        private void ShowPart()
        {
            if (dgvPart.CurrentRow == null) return;
            string PCode = Convert.ToString(dgvPart.CurrentRow.Cells["PCode"].Value);
            if (Controller.ShowForms.Part.FrmPartDialog(PCode) == 1)
                Updated.Add(PCode);
            GridDataSource();
        }
        #endregion
    }
}
