/*
 * Lists change-price records in a read-only grid and lets the user add, edit or delete them.
 * ShowChangePrice loads the rows into the shared table Dt, derives a Status text column, and binds
 * the grid. Add and edit, reached from buttons, Insert/F12 or a double-click, open
 * FrmAddChangePrice modally with Dt and reload the grid once it closes. Delete is refused when
 * ChangePriceCls.IsAnyChangeList returns any rows, and otherwise asks for confirmation first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Part.ChangePrice
{
    public partial class FrmShowChangePrice : Form
    {
        /// <summary>
        /// Holds the most recently loaded table. It is null until the Load handler runs and is
        /// replaced on every reload.
        /// </summary>
        DataTable Dt = null;

        public FrmShowChangePrice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Insert, F12 and Escape are caught here, before the focused control sees them. Returning
        /// true consumes the key, even when F12 finds no current row.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Insert)//جدید
            {
                AddAction();
                return true;
            }
            else if (keyData == Keys.F12)//ویرایش
            {
                UpdateChangePrice();
                return true;
            }
            else if (keyData == Keys.Escape)//خروج
            {
                Close();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FrmNumberOfAnbarGardani_Load(object sender, EventArgs e)
        {
            UISettings();
            ShowChangePrice();
        }
        private void UISettings()
        {
            System.Interfaces.GlobalInterface(this);
            Controller.ExtentionFunctions.TxtSearch(txtSearch, DgvAnbarGardani);
            Controller.ExtentionFunctions.GridSaveSelectedRow(DgvAnbarGardani, true);
        }
        private void ShowChangePrice()
        {
            // Only the designer's columns are shown; each binds to a table column through its
            // DataPropertyName.
            DgvAnbarGardani.AutoGenerateColumns = false;
            Dt = ChangePriceCls.ShowChangePriceInGrid();
            // The designer's Status column has no source column of its own, so one is added here
            // before binding.
            Dt.Columns.Add("Status");
            // IsActive is parsed from its text. For example, "True" gives the active label with
            // EndDateStr replaced by "---", and "False" gives the inactive label with the end date
            // kept. Text that is not a boolean throws FormatException.
            Dt.Rows.OfType<DataRow>().ToList().ForEach(p => { p["Status"] = Convert.ToBoolean(p["IsActive"].ToString()) ? "فعال" : "غیر فعال"; p["EndDateStr"] = !Convert.ToBoolean(p["IsActive"].ToString()) ? p["EndDateStr"] : "---"; });
            DgvAnbarGardani.DataSource = Dt;
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddAction();
        }
        private void AddAction()
        {
            // Code -1 opens the dialog for a new record. The grid is reloaded whatever the
            // dialog's result.
            FrmAddChangePrice frmAddChangePrice = new FrmAddChangePrice(-1, Dt);
            frmAddChangePrice.ShowDialog();
            ShowChangePrice();
        }
        private void btnUp_Click(object sender, EventArgs e)
        {
           UpdateChangePrice();
        }
        private void UpdateChangePrice()
        {
            if (DgvAnbarGardani.CurrentRow != null)
            {
                // The key comes from the hidden ChangePriceCode column of the selected row.
                FrmAddChangePrice frmAddChangePrice = new FrmAddChangePrice(Convert.ToInt64(DgvAnbarGardani.CurrentRow.Cells["ChangePriceCode"].Value), Dt);
                frmAddChangePrice.ShowDialog();
                ShowChangePrice();
            }
        }
        private void DgvAnbarGardani_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            UpdateChangePrice();
        }
        private void btnDel_Click(object sender, EventArgs e)
        {
            DeleteChangePrice();
        }
        private void DeleteChangePrice()
        {
            if (DgvAnbarGardani.CurrentRow != null)
            {
                var ChangePriceCode = Convert.ToInt64(DgvAnbarGardani.CurrentRow.Cells["ChangePriceCode"].Value);
                var anyChangeList = ChangePriceCls.IsAnyChangeList(ChangePriceCode);

                // Any row returned means the record is still referenced, so deletion is blocked.
                if (anyChangeList.Rows.Count > 0)
                {
                    MyMessageBox.Show("امکان حذف این تغییر قیمت وجود ندارد", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
                }
                else
                {
                    if (MyMessageBox.Show("آیا تغییر قیمت حذف شود؟", "سوال", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.No)
                        return;

                    ChangePriceCls.DeleteChangePrice(ChangePriceCode);
                    ShowChangePrice();
                }
            }
        }
        private void DgvAnbarGardani_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (DgvAnbarGardani.CurrentRow != null)
            {
                // Only clicks on the print image column react, and the hidden IsActive value
                // selects the branch.
                if (e.ColumnIndex == PrintCal.Index)
                {
                    if (!Convert.ToBoolean(DgvAnbarGardani.CurrentRow.Cells["IsActive"].Value))
                        PrintTotalCal();
                    else
                        MyMessageBox.Show("به علت فعال بودن انبارگردانی چاپ گزارش نهایی امکان پذیر نمی باشد", "خطا", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                }
            }
        }

        private void PrintTotalCal()
        {
           
        }
    }
}
