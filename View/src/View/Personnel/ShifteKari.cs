/*
 * Defines work shifts on FrmShowList, adding start and end time boxes to the edit panel and time
 * columns to the grid. ShowRow and NewRow are overridden so the time boxes follow the selected row
 * or reset with the name box. The insert and update lambdas read the times straight from those
 * boxes as trimmed text.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Personnel
{
    /// <summary>
    /// Work shifts: start and end times
    /// </summary>
    public class ShifteKari : FrmShowList
    {
        readonly Label lblFromTime = new Label { Text = "از ساعت :", AutoSize = true, Location = new Point(10, 84) };
        readonly TextBox txtFromTime = new TextBox { Name = "txtFromTime", Location = new Point(110, 80), Size = new Size(80, 30), TabIndex = 3, AccessibleName = "1", AccessibleDescription = "ساعت شروع" };
        readonly Label lblToTime = new Label { Text = "تا ساعت :", AutoSize = true, Location = new Point(200, 84) };
        readonly TextBox txtToTime = new TextBox { Name = "txtToTime", Location = new Point(280, 80), Size = new Size(80, 30), TabIndex = 4, AccessibleName = "1", AccessibleDescription = "ساعت پایان" };

        public ShifteKari() : base("شیفت های کاری", "ShiftCode", "Title")
        {
            // The time controls are added to the edit panel of FrmShowList.
            pnlEdit.Controls.AddRange(new Control[] { lblFromTime, txtFromTime, lblToTime, txtToTime });
            dgvList.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "FromTime", HeaderText = "از ساعت", FillWeight = 40, ReadOnly = true });
            dgvList.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ToTime", HeaderText = "تا ساعت", FillWeight = 40, ReadOnly = true });
            // Double click and Enter do not close this form.
            IsSelect = false;
            ShowInGrid = ShifteKariCls.ShowShiftInGrid;
            // Returns -1, so SelectedCode is -1 after a shift is inserted.
            Insert = (code, name, parent) => { ShifteKariCls.Insert(name, txtFromTime.Text.Trim(), txtToTime.Text.Trim()); return -1; };
            Update = (code, name, parent) => ShifteKariCls.Update(code, name, txtFromTime.Text.Trim(), txtToTime.Text.Trim());
            Delete = ShifteKariCls.Delete;
        }

        protected override void ShowRow(DataRow r)
        {
            // Called from the selection handler after the code and name boxes are filled.
            txtFromTime.Text = r["FromTime"].ToString();
            txtToTime.Text = r["ToTime"].ToString();
        }

        protected override void NewRow()
        {
            // The base clears the code and name boxes and moves focus; the time boxes are cleared
            // after it.
            base.NewRow();
            txtFromTime.Text = txtToTime.Text = "";
        }
    }
}
