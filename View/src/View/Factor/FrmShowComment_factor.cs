/*
 * Keeps a grid of invoice descriptions, loaded from FacCls.ShowCommentFac, and lets the user
 * insert, rename or delete them through the text box. Clicking a row loads its code and text. Each
 * change reloads the grid through ShowInGrid, which also clears the picked code and the box, so
 * every edit or delete needs a fresh row click.
 */
using System;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Factor
{
    /// <summary>
    /// The fixed descriptions an invoice can be given (CommentShefFactor): add, edit, delete.
    /// </summary>
    public partial class FrmShowComment_factor : Form
    {
        /// <summary>
        /// Code of the row picked in the grid; -1 means no row is picked, which blocks edit and
        /// delete.
        /// </summary>
        private long _CommentShefCode = -1;

        public FrmShowComment_factor()
        {
            InitializeComponent();
        }

        #region Events
        private void FrmShowComment_factor_Load(object sender, EventArgs e)
        {
            ShowInGrid();
        }

        private void gridList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and carry no record.
            if (e.RowIndex < 0)
                return;
            _CommentShefCode = Convert.ToInt64(gridList.Rows[e.RowIndex].Cells["CommentShefCode"].Value);
            txtName.Text = gridList.Rows[e.RowIndex].Cells["Name"].Value.ToString();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            if (!CheckName())
                return;
            // Insert ignores the picked row, so a picked row's text can be added again as a new
            // entry.
            FacCls.InsertComment_factor(txtName.Text.Trim());
            ShowInGrid();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (_CommentShefCode == -1 || !CheckName())
                return;
            FacCls.UpdateComment_factor(_CommentShefCode, txtName.Text.Trim());
            ShowInGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (_CommentShefCode == -1)
                return;
            if (MyMessageBox.Show("آیا از حذف این توضیح مطمئن هستید ؟", "پیغام", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) != MyMessageBox.Result.Yes)
                return;
            FacCls.DeleteCommentsFac(_CommentShefCode);
            ShowInGrid();
        }
        #endregion

        #region Methods
        private bool CheckName()
        {
            // Whitespace-only text counts as empty, since it is trimmed before the check.
            if (txtName.Text.Trim() != "")
                return true;
            MyMessageBox.Show("توضیح را وارد کنید", "", MyMessageBox.Icon.Info);
            txtName.Focus();
            return false;
        }

        private void ShowInGrid()
        {
            gridList.DataSource = FacCls.ShowCommentFac();
            _CommentShefCode = -1;
            txtName.Text = "";
        }
        #endregion
    }
}
