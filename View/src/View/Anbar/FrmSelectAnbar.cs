/*
 * A dialog that lists stores and returns the chosen one through Code and Name once it closes.
 * Double-click or Enter picks the current row, and Escape closes with nothing picked, leaving -1
 * and empty.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;

namespace View.Anbar
{
    public partial class FrmSelectAnbar : Form
    {
        /// <summary>
        /// Tracks the current row index through SelectionChanged. While it is -1, SelectRows closes
        /// without setting Code or Name.
        /// </summary>
        int row = -1;
        public int Code = -1;
        public string Name = string.Empty;

        public FrmSelectAnbar()
        {
            InitializeComponent();
            Name = string.Empty;
            UISetting();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape or another key goes through only when DefaultShortCuts returns false.
            // Returning true marks the key as handled.
            if (!Interfaces.DefaultShortCuts(keyData, "", false))
            {
                if (keyData == Keys.Escape)
                {
                    this.Close();
                }
                else
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }

        void FrmSelectAnbar_Load(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        void gridAnbar_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SelectRows();
        }

        void UISetting()
        {
            Utility.CheckPermission(Controller.Enums.PermissionType.Anbar, null, null, null, this, false);
            Interfaces.GlobalInterface(this);

            gridAnbar.AutoGenerateColumns = false;
        }

        void RefreshGrid()
        {
            DataTable dt = new DataTable();
            dt = jalneTix.App_Data.AnbarCls.ShowAnbarInGrid();
            var rows = dt.AsEnumerable().Where(p => Convert.ToInt32(p["AnbarCode"]) != 2);
            // CopyToDataTable throws on an empty sequence, so when every row is filtered out an
            // empty clone with the same columns is bound instead.
            dt = rows.Any() ? rows.CopyToDataTable() : dt.Clone();
            gridAnbar.DataSource = dt;
        }

        void gridAnbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SelectRows();
        }

        void SelectRows()
        {
            if (row != -1)
            {
                // The AnbarCode column is hidden but still carries the bound value.
                Code = Convert.ToInt32(gridAnbar.Rows[row].Cells["AnbarCode"].Value);
                Name = gridAnbar.Rows[row].Cells["AnbarName"].Value.ToString();
            }
            this.Close();
        }

        void gridAnbar_SelectionChanged(object sender, EventArgs e)
        {
            if (gridAnbar.CurrentRow != null)
                row = gridAnbar.CurrentRow.Index;
        }
    }
}
