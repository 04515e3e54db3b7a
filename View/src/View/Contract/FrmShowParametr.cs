using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using jalneTix.App_Data;
using View.Personnel;

namespace View.Contract
{
    /// <summary>
    /// Pay parameters (additions/deductions, amount or percent); when picking, the picked
    /// one stays in 'Parametrcode'
    /// </summary>
    public class FrmShowParametr : FrmShowList
    {
        public int Parametrcode { get { return SelectedCode; } }

        readonly Label lblValue = new Label { Text = "مقدار :", AutoSize = true, Location = new Point(10, 84) };
        readonly TextBox txtValue = new TextBox { Name = "txtValue", Location = new Point(110, 80), Size = new Size(120, 30), TabIndex = 3, AccessibleName = "1", AccessibleDescription = "مقدار" };
        readonly CheckBox chIsAdditions = new CheckBox { Text = "اضافات", AutoSize = true, Location = new Point(110, 116), TabIndex = 4, Checked = true };
        readonly CheckBox chIsPercent = new CheckBox { Text = "درصدی", AutoSize = true, Location = new Point(220, 116), TabIndex = 5 };
        readonly Label lblDescription = new Label { Text = "توضیحات :", AutoSize = true, Location = new Point(240, 84) };
        readonly TextBox txtDescription = new TextBox { Name = "txtDescription", Location = new Point(320, 80), Size = new Size(290, 30), TabIndex = 6 };

        public FrmShowParametr(bool flag) : base("پارامترهای حقوق", "ParametrCode", "ParametrName")
        {
            IsSelect = flag;
            pnlEdit.Controls.AddRange(new Control[] { lblValue, txtValue, chIsAdditions, chIsPercent, lblDescription, txtDescription });
            dgvList.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ParametrValue", HeaderText = "مقدار", FillWeight = 40, ReadOnly = true });
            ShowInGrid = PayTypeCls.ShowParametrs;
            Insert = (code, name, parent) => PayTypeCls.InsertParametr(txtValue.Text.Trim(), name, chIsAdditions.Checked, chIsPercent.Checked, txtDescription.Text.Trim(), false);
            Update = (code, name, parent) => PayTypeCls.UpdateParametr(code, name, txtValue.Text.Trim(), chIsAdditions.Checked, chIsPercent.Checked, txtDescription.Text.Trim());
            Delete = code => PayTypeCls.DeleteParametr(code);
        }

        protected override void ShowRow(DataRow r)
        {
            txtValue.Text = r["ParametrValue"].ToString();
            chIsAdditions.Checked = Convert.ToBoolean(r["isAdditions"]);
            chIsPercent.Checked = Convert.ToBoolean(r["isPercent"]);
            txtDescription.Text = r["Description"].ToString();
        }

        protected override void NewRow()
        {
            base.NewRow();
            txtValue.Text = txtDescription.Text = "";
        }
    }
}
