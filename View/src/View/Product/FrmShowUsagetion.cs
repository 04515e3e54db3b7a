/*
 * Records daily use of consumable parts and lists those uses in a grid. On load, the combo is
 * filled with usable parts, the date box gets today's date as Persian text, and the grid is
 * loaded. Add builds a one-row DataTable for ProductCls.Saveusagetion, and delete removes by the
 * selected row's date. Each change is followed by ShowGrid so the grid matches stored data.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Product
{
    /// <summary>
    /// Daily use of consumables: adds a part's use (taking off its use formula's parts) and
    /// deletes a day's uses
    /// </summary>
    public partial class FrmShowUsagetion : Form
    {
        public FrmShowUsagetion()
        {
            InitializeComponent();
        }

        private void FrmShowUsagetion_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtCount.TxtNumericFloat();
            dgvUsagetion.AutoGenerateColumns = false;
            cmbProduct.DisplayMember = "Name";
            cmbProduct.ValueMember = "PCode";
            cmbProduct.DataSource = PartCls.ShowOnlyUsageInCombo();
            // Binding a DataSource selects its first item, so the selection is cleared here and
            // the user must pick a part.
            cmbProduct.SelectedIndex = -1;
            // The date is shown as Persian text and converted back to a DateTime by
            // ConvertPersianToDateTime when a use is added.
            txtDate.Text = Utility.ConvertToPersianDate(DateCls.GetDateNow());
            ShowGrid();
        }

        private void ShowGrid()
        {
            dgvUsagetion.DataSource = ProductCls.ShowUsagetion();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Nothing is saved when Interfaces.Checkrequirements fails for the form's controls.
            if (!Interfaces.Checkrequirements(Controls)) return;
            // Values in Rows.Add must follow this column order: code, part, date, count.
            DataTable dt = new DataTable();
            dt.Columns.Add("UsagetionCode", typeof(int));
            dt.Columns.Add("PCodeProduct", typeof(long));
            dt.Columns.Add("Date", typeof(DateTime));
            dt.Columns.Add("Count", typeof(double));
            // The code comes from GetMaxuseCode. When CheckTxtDouble yields null, Count is stored
            // as 0.
            dt.Rows.Add(ProductCls.GetMaxuseCode(), Convert.ToInt64(cmbProduct.SelectedValue),
                Utility.ConvertPersianToDateTime(txtDate.Text.Trim()), Utility.CheckTxtDouble(txtCount.Text.Trim()) ?? 0);
            ProductCls.Saveusagetion(dt);
            ShowGrid();
        }

        /// <summary>
        /// Every use of the current row's day is deleted and the stock of its parts counted again.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvUsagetion.CurrentRow == null) return;
            if (MyMessageBox.Show("مصرف های این روز حذف شوند؟", "پیغام", MyMessageBox.Icon.Question,
                    MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.No) return;
            // The grid column is named UseDate but is bound to the "date" field, so the lookup
            // must use the column name.
            ProductCls.DeleteUsagetion(Convert.ToDateTime(dgvUsagetion.CurrentRow.Cells["UseDate"].Value));
            ShowGrid();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
