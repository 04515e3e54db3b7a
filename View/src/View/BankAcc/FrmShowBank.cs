/*
 * Lists banks in a grid filtered by the search box, and lets the user add, edit, delete or pick
 * one. On load the form applies shared UI settings and fills the grid from a SQL query; every
 * change to the search text runs the query again. SelectBank works in one of two ways. When flagUp
 * is set, or the owner is one of the three listed forms, it stores the chosen code in SelectedBank
 * and closes. Otherwise it opens the edit dialog and then refreshes the grid. Insert, Delete, F12
 * and Escape are routed to the matching buttons or to Close.
 */
using Stimulsoft.Report;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace View.BankAcc
{
    public partial class FrmShowBank : Form
    {
        public int BankCode;
        public string Bank;
        DataTable dtBank = new DataTable();
        int row = -1;
        public int SelectedBank = -1;
        string _Search = "";
        bool _flagUp = false;



        public FrmShowBank(string pSearch = "", bool flagUp = false)
        {
            InitializeComponent();
            Controller.Utility.CheckPermission(Controller.Enums.PermissionType.Bank, btnSave, btnUp_Save, btnDel, this);
            // The initial search text is only stored here; it reaches txtSearch in the Load
            // handler, after the grid has been set up.
            _Search = pSearch;
            _flagUp = flagUp;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // If DefaultShortCuts handles the key, returning true consumes it. Otherwise the local
            // shortcuts fire, and the key still goes on to the base handler.
            if (!(System.Interfaces.DefaultShortCuts(keyData, ControlName: "")))
            {
                if (keyData == Keys.Insert){  btnSave.PerformClick(); }
                else if (keyData == Keys.Delete) { btnDel.PerformClick(); }
                else if (keyData == Keys.F12) { btnUp_Save.PerformClick(); }
                else if (keyData == Keys.Escape) { this.Close(); }

                return base.ProcessCmdKey(ref msg, keyData);
            }
            else
            {
                return true;
            }



        }

        private void FrmBankPos_Load(object sender, EventArgs e)
        {
            UISetting();
            Controller.ExtentionFunctions.GridSaveSelectedRow(dgvBank, true);
            RefreshGrid();
            // Setting Text raises TextChanged, so RefreshGrid runs a second time with the filter
            // applied. The caret is then moved to the end of the text.
            if (_Search != "") txtSearch.Text = _Search;
            txtSearch.SelectionStart = txtSearch.TextLength;
        }

        private void dgvBank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SelectBank();
        }

        private void dgvBank_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Col has no DataPropertyName, so it is filled while formatting with the 1-based row
            // position; the third visible row shows 3.
            if (dgvBank.Columns[e.ColumnIndex].Index == dgvBank.Columns["Col"].Index)
            {
                this.dgvBank.Rows[e.RowIndex].Cells["Col"].Value = e.RowIndex + 1;
            }
        }

        private void dgvBank_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row come in with RowIndex -1 and are ignored.
            if (e.RowIndex == -1) return;

            if (e.ColumnIndex == dgvBank.Columns["Del"].Index)
            {
                DeleteRow();
            }

        }

        private void dgvBank_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SelectBank();
        }

        private void dgvBank_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvBank.CurrentRow != null)
                row = dgvBank.CurrentRow.Index;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.BankAccFolder.FrmBankDialog();
            RefreshGrid();
        }

        private void MyButton1_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void btnUp_Save_Click(object sender, EventArgs e)
        {
            SelectBank();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            DeleteRow();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        #region Functions
        void UISetting()
        {
            System.Interfaces.GlobalInterface(this);
            Controller.ExtentionFunctions.TxtSearch(txtSearch, dgvBank);
            dgvBank.AutoGenerateColumns = false;

        }
        void SelectRow()
        {
            // Sets row to -1 when the grid has no current row, for example after a search that
            // matches nothing.
            row = dgvBank.CurrentRow != null ? dgvBank.CurrentRow.Index : -1;
            if (row != -1)
            {
                // The Code cell is parsed as a short and then widened into the int field.
                BankCode = short.Parse(dgvBank.Rows[row].Cells["Code"].Value.ToString());
                Bank = dgvBank.Rows[row].Cells["NameBk"].Value.ToString();
            }
        }
        void DeleteRow()
        {
            // With no current row, no confirmation prompt is shown.
            if (dgvBank.CurrentRow == null) return;
            SelectRow();
            if (MyMessageBox.Show("آیا این بانک حذف شود ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                // The grid is reloaded only when DeleteBank reports success.
                if (jalneTix.App_Data.BankCls.DeleteBank(BankCode))
                {
                    RefreshGrid();
                }
            }

        }

        void SelectBank()
        {
            if (dgvBank.CurrentRow == null) return;
            if (_flagUp || (Owner != null && (Owner.GetType() == typeof(Cheque.FrmChequeAval) || Owner.GetType() == typeof(FrmBankAcc) || Owner.GetType() == typeof(Cheque.FrmCheque))))
            {
                // The caller reads SelectedBank after the form closes; it stays -1 if the form is
                // closed with Escape or the return button.
                SelectedBank = Convert.ToInt32(dgvBank.CurrentRow.Cells["Code"].Value);
                this.Close();
            }
            else
            {
                SelectRow();
                Controller.ShowForms.BankAccFolder.FrmBankDialog(BankCode);
                RefreshGrid();
            }
        }

        void RefreshGrid()
        {
            // Single quotes are doubled so the search text stays inside the N'...' literal. The
            // text is wrapped in % on both sides, so "Mel" matches any name containing it. The
            // left joins keep banks that have no insert or update user; those names come back as
            // null.
            string query = @" select Bank.Name as NameBk, BankCode, A.Name as UserIns, B.Name as UserUp from Bank left join[User] 
 A on A.UserCode=Bank.UserCodeIns 
left join[User] B on B.UserCode= Bank.UserCodeUp 
where Bank.Name like N'%'+N'" + txtSearch.Text.Replace("'", "''") + @"'+N'%'  
";
            dtBank = jalneTix.App_Data.Connection.ExecuteMyQuery(query, null, true, "RefreshGrid");
            dgvBank.DataSource = dtBank;
        }
        bool CheckContain(DataRow p, string item)
        {
            return p["NameBk"].ToString().Contains(item);
        }
        bool CheckStart(DataRow p, string item)
        {
            // StartsWith(string) compares using the current culture, while Contains compares
            // ordinally.
            return p["NameBk"].ToString().StartsWith(item);
        }
        #endregion
    }
}
