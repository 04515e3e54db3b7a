/*
 * Edits a part unit's name and decimal flag, or creates a new unit when opened with -1. Load fills
 * the fields from the stored row. Save checks the required fields, then either inserts or updates
 * the unit, and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Part
{
    /// <summary>
    /// Add/edit a part unit: name and decimal quantity
    /// </summary>
    public partial class FrmPUnit : Form
    {
        int _PUnitCode = -1;

        /// <summary>
        /// -1 opens a new unit, any other code that unit.
        /// </summary>
        public FrmPUnit(int PUnitCode)
        {
            InitializeComponent();
            _PUnitCode = PUnitCode;
        }

        private void FrmPUnit_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // The default flag is offered only for new units, because Update takes no such value.
            chIsDefault.Visible = _PUnitCode == -1;
            if (_PUnitCode == -1) return;
            DataTable dt = PUnitCls.ShowPUnitByPUnitCode(_PUnitCode);
            if (dt.Rows.Count > 0)
            {
                txtName.Text = dt.Rows[0]["Name"].ToString();
                // A null IsDecimal leaves the box unchecked instead of making Convert throw.
                chIsDecimal.Checked = dt.Rows[0]["IsDecimal"] != DBNull.Value && Convert.ToBoolean(dt.Rows[0]["IsDecimal"]);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // If the required-field check returns false, nothing is written and the form stays
            // open.
            if (!Interfaces.Checkrequirements(Controls)) return;
            if (_PUnitCode == -1)
                PUnitCls.Insert(txtName.Text.Trim(), AutenticationCls.usercode, chIsDecimal.Checked, chIsDefault.Checked);
            else
                PUnitCls.Update(_PUnitCode, txtName.Text.Trim(), AutenticationCls.usercode, chIsDecimal.Checked);
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
