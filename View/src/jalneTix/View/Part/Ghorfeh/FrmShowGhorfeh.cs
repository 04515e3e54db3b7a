using System;
using System.Data;
using System.Windows.Forms;
using jalneTix.App_Data;
using View;

namespace jalneTix.View.Part.Ghorfeh
{
    /// <summary>
    /// The stalls (ghorfeh) of the scales: new and edit (FrmAddGhorfeh), delete when no scale is
    /// in the stall. A double click chooses a stall for the caller (SelectedGhorfeh, -1 when none).
    /// </summary>
    public partial class FrmShowGhorfeh : Form
    {
        /// <summary>
        /// This stays -1 when the form is closed by Return or with no row current.
        /// </summary>
        public int SelectedGhorfeh { get; private set; } = -1;

        public FrmShowGhorfeh()
        {
            InitializeComponent();
        }

        private void FrmShowGhorfeh_Load(object sender, EventArgs e)
        {
            // This is set before binding, so only the designer's columns show, filled through
            // DataPropertyName.
            dgvGhorfeh.AutoGenerateColumns = false;
            ShowInGrid();
        }

        private void ShowInGrid()
        {
            dgvGhorfeh.DataSource = ScaleCls.ShowScaleGhorfehInGrid();
        }

        private int CurrentGhorfeh()
        {
            // This gives -1 when the grid is empty, and callers treat -1 as nothing chosen.
            return dgvGhorfeh.CurrentRow != null ? Convert.ToInt32(dgvGhorfeh.CurrentRow.Cells["GhorfehCode"].Value) : -1;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            new FrmAddGhorfeh().ShowDialog();
            // The grid reloads after the dialog whether or not anything was saved.
            ShowInGrid();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            int GhorfehCode = CurrentGhorfeh();
            if (GhorfehCode == -1) return;
            new FrmAddGhorfeh(GhorfehCode).ShowDialog();
            ShowInGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int GhorfehCode = CurrentGhorfeh();
            if (GhorfehCode == -1) return;
            // A stall that still has a scale is refused before the user is asked to confirm.
            if (ScaleCls.IsGhorfehHasScale(GhorfehCode) > 0)
            {
                MyMessageBox.Show("برای این غرفه ترازو تعریف شده است و حذف آن ممکن نیست", "هشدار", MyMessageBox.Icon.Warning);
                return;
            }
            if (MyMessageBox.Show("آیا غرفه حذف شود؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) != MyMessageBox.Result.Yes)
                return;
            ScaleCls.DeleteGhorfeh(GhorfehCode);
            ShowInGrid();
        }

        private void dgvGhorfeh_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // This may be -1 when there is no current row, and the form closes anyway.
            SelectedGhorfeh = CurrentGhorfeh();
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
