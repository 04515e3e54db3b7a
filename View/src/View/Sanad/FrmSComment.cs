/*
 * Lists the stored descriptions for document rows in a grid, lets the user add a new one, and
 * hands the chosen text back through the public SComment field before closing. The caller reads
 * SComment after the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Sanad
{
    /// <summary>
    /// The stored descriptions for document rows: pick one into SComment, or add a new one.
    /// </summary>
    public partial class FrmSComment : Form
    {
        /// <summary>
        /// Stays null when the user closes with Return, or selects with no grid row and an empty
        /// text box.
        /// </summary>
        public string SComment = null;

        public FrmSComment()
        {
            InitializeComponent();
        }

        private void FrmSComment_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            dgvComment.DataSource = SCommentCls.Show();
        }

        private void dgvComment_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so only a data row triggers Select, and the same
            // selection rules apply.
            if (e.RowIndex != -1)
                btnSelect.PerformClick();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            if (txtComment.Text.Trim() == string.Empty) return;
            SCommentCls.Insert(txtComment.Text.Trim(), AutenticationCls.usercode);
            // Rebinds after the insert so the new description appears in the grid.
            dgvComment.DataSource = SCommentCls.Show();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            DataRowView r = dgvComment.CurrentRow == null ? null : dgvComment.CurrentRow.DataBoundItem as DataRowView;
            // A current grid row takes priority over typed text; the text box is used only when no
            // bound row with a Comment column exists.
            if (r != null && r.Row.Table.Columns.Contains("Comment"))
                SComment = r["Comment"].ToString();
            else if (txtComment.Text.Trim() != string.Empty)
                SComment = txtComment.Text.Trim();
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
