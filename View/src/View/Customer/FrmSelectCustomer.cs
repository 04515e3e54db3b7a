/*
 * Lets the user pick one customer. On load it reads the customer list, keeps only those fitting
 * the invoice type when one was given, and binds the list to the grid. The search box then rebinds
 * the grid to filtered copies, while dt keeps the list as it was loaded. Enter, double-click and
 * the accept button all run SelectCustomer, which finds the current grid row in dt by CCode, sets
 * the public result fields and closes the form. Callers read the result fields after the form
 * closes; they keep their defaults of null, -1 and -1 when nothing was picked.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using jalneTix.Properties;

namespace View.Customer
{
    /// <summary>
    /// Picks a customer from the list; the picked one is in
    /// 'dtSelectedCustomer', 'CCodeStatic' and 'CCodeManualStatic'
    /// </summary>
    public partial class FrmSelectCustomer : Form
    {
        #region Constructor
        public DataRow dtSelectedCustomer = null;
        /// <summary>
        /// Stays -1 unless a row is picked, for example when the form is closed with Return or Esc.
        /// </summary>
        public int CCodeStatic = -1;
        /// <summary>
        /// Set through TryParse, so it becomes 0 if the picked row's CCodeManual is not a whole
        /// number.
        /// </summary>
        public long CCodeManualStatic = -1;

        /// <summary>
        /// The loaded, type-filtered list. Search results are separate copies, so this table is the
        /// source for every filter and for the lookup on selection.
        /// </summary>
        DataTable dt = new DataTable();
        string _Search = "";
        Enums.FacType? _FType = null;

        public FrmSelectCustomer(string pSearch = "")
        {
            InitializeComponent();
            // The trimmed text is put into the search box on load, which runs the filter at once.
            _Search = pSearch.Trim();
        }

        /// <summary>
        /// Only customers that fit the invoice type
        /// </summary>
        public FrmSelectCustomer(Enums.FacType fType) : this()
        {
            // Chains to the other constructor with an empty search, so no search text is
            // preloaded.
            _FType = fType;
        }
        #endregion

        #region Load
        private void FrmSelectCustomer_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            dgvCustomer.AutoGenerateColumns = false;
            dt = CustomerCls.ShowCustomerInComboFactor();
            if (_FType != null)
            {
                var rows = dt.Rows.OfType<DataRow>().Where(p => IsForFacType(p, _FType.Value)).ToList();
                // CopyToDataTable throws on an empty sequence, so when nothing matches, an empty
                // clone with the same columns is used instead.
                dt = rows.Any() ? rows.CopyToDataTable() : dt.Clone();
            }
            dgvCustomer.DataSource = dt;
            // Setting the text raises TextChanged and filters the grid, so this must come after dt
            // is final and bound.
            if (_Search != "") txtSearch.Text = _Search;
            // Puts the caret after any preloaded text.
            txtSearch.SelectionStart = txtSearch.TextLength;
        }

        /// <summary>
        /// Sales take sale customers, purchases purchase ones, pre-invoices both; brokers always
        /// </summary>
        private bool IsForFacType(DataRow p, Enums.FacType FType)
        {
            bool forosh = FType == Enums.FacType.Forosh || FType == Enums.FacType.Masraf || FType == Enums.FacType.UnSaveForosh ||
                          FType == Enums.FacType.ForoshKhadamati || FType == Enums.FacType.BargashtAzForosh ||
                          FType == Enums.FacType.Zayeat || FType == Enums.FacType.PreFac || FType == Enums.FacType.PreFackharid;
            bool kharid = FType == Enums.FacType.Kharid || FType == Enums.FacType.Tolid || FType == Enums.FacType.KharidKhadamati ||
                          FType == Enums.FacType.UnSaveKharid || FType == Enums.FacType.BargashtAzKharid || FType == Enums.FacType.PreFac || FType == Enums.FacType.PreFackharid;
            // PreFac and PreFackharid set both flags, so a customer marked for either sales or
            // purchases passes, and IsVasete 1 passes for every type. Example: Kharid with
            // IsForosh 1, IsKharid 0 and IsVasete 0 gives false.
            return (forosh && Convert.ToInt16(p["IsForosh"]) == 1) || (kharid && Convert.ToInt16(p["IsKharid"]) == 1) || Convert.ToInt16(p["IsVasete"]) == 1;
        }
        #endregion

        #region events
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!Interfaces.DefaultShortCuts(keyData))
            {
                // Enter picks the current row and is reported as handled, so it goes no further.
                if (keyData == Keys.Enter)
                {
                    SelectCustomer();
                    return true;
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }

        /// <summary>
        /// Takes the grid's current row from the full table and closes
        /// </summary>
        private void SelectCustomer()
        {
            if (dgvCustomer.CurrentRow == null) return;
            // Reads the hidden CCode column because the grid may be bound to a filtered copy; the
            // matching row is then taken from dt.
            var CCode = dgvCustomer.CurrentRow.Cells["CCode"].Value.ToString();
            dtSelectedCustomer = dt.Rows.OfType<DataRow>().FirstOrDefault(p => p["CCode"].ToString() == CCode);
            if (dtSelectedCustomer != null)
            {
                CCodeStatic = Convert.ToInt32(dtSelectedCustomer["CCode"]);
                long.TryParse(dtSelectedCustomer["CCodeManual"].ToString(), out CCodeManualStatic);
            }
            // Closes even when no match was found, and the result fields then stay as they were.
            Close();
        }

        private void dgvCustomer_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The numbers come from the displayed row index, so they restart at 1 after each
            // filter; the header row (-1) is skipped.
            if (e.RowIndex != -1 && e.ColumnIndex == dgvCustomer.Columns["col"].Index)
                e.Value = e.RowIndex + 1;
        }

        private void dgvCustomer_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1) SelectCustomer();
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            SelectCustomer();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region TextChange
        /// <summary>
        /// Search in name, code and phones
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            string s = txtSearch.Text.Trim();
            if (s == string.Empty)
            {
                dgvCustomer.DataSource = dt;
                return;
            }
            // A row matches when any of the four columns starts with or contains the text, as the
            // SearchWithStart setting chooses; the match is case-sensitive.
            var result = dt.AsEnumerable().Where(p => new[] { "LNameFName", "CCodeManual", "Mobile", "Tel" }.Any(c =>
                Settings.Default.SearchWithStart ? p[c].ToString().StartsWith(s) : p[c].ToString().Contains(s)));
            // An empty clone is bound for no matches, since CopyToDataTable would throw.
            dgvCustomer.DataSource = result.Any() ? result.CopyToDataTable() : dt.Clone();
        }
        #endregion
    }
}
