/*
 * Lists, adds and deletes rows of the Memo table for the date in txtDate. Every change to txtDate
 * re-queries the grid, and the add and delete handlers call that same handler to refresh it.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Global
{
    /// <summary>
    /// Memos of a day (today's by default), kept in Memo under their Persian date; the main window
    /// shows that today has memos.
    /// </summary>
    public partial class FrmMemo : Form
    {
        public FrmMemo()
        {
            InitializeComponent();
        }

        private void FrmMemo_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            dgvMemo.AutoGenerateColumns = true;
            // Assigning the text raises TextChanged, which fills the grid, so the load needs no
            // separate query.
            txtDate.Text = Utility.ConvertToPersianDate(DateCls.GetDateNow(), false);
        }

        private void txtDate_TextChanged(object sender, EventArgs e)
        {
            // The date is compared as text, so only rows stored in exactly this format match.
            dgvMemo.DataSource = ParamQuery.Execute("select * from Memo where Date=@Date", new SqlParameter("@Date", txtDate.Text));
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(Controls)) return;
            ParamQuery.Execute("insert into Memo(Date, Description) values(@Date, @Description)", new SqlParameter("@Date", txtDate.Text), new SqlParameter("@Description", txtDescription.Text.Trim()));
            txtDescription.Text = "";
            // The handler ignores its arguments, so passing nulls just reloads the grid.
            txtDate_TextChanged(null, null);
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Deletes nothing when no row is current or the loaded result has no MemoCode column.
            if (dgvMemo.CurrentRow == null || !dgvMemo.Columns.Contains("MemoCode")) return;
            ParamQuery.Execute("delete from Memo where MemoCode=@MemoCode", new SqlParameter("@MemoCode", dgvMemo.CurrentRow.Cells["MemoCode"].Value));
            txtDate_TextChanged(null, null);
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
