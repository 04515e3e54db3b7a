/*
 * Loads the message types into a grid for editing and, on save, writes every row back through
 * SmsCls.UpdateSmsType before closing. Save is reachable only through btnSave, which the
 * constructor passes to the Sms permission check.
 */
using System;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.SMS
{
    /// <summary>
    /// The message types the program sends by itself: each can be turned on or off and its text
    /// changed.
    /// </summary>
    public partial class FrmShowSmsType : Form
    {
        public FrmShowSmsType()
        {
            InitializeComponent();
            Controller.Utility.CheckPermission(Controller.Enums.PermissionType.Sms, null, btnSave, null, this);
        }

        private void FrmShowSmsType_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // Keeps to the columns defined in the designer; otherwise every column of the data
            // source would be added too.
            dgvSmsType.AutoGenerateColumns = false;
            dgvSmsType.DataSource = SmsCls.ShowSmsTypeInGrid();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so a change typed last is read by the loop
            // below.
            dgvSmsType.EndEdit();
            // Each row is written whether changed or not; an IsActive of DBNull is saved as false.
            foreach (DataGridViewRow row in dgvSmsType.Rows)
                SmsCls.UpdateSmsType(Convert.ToInt32(row.Cells["SmsTypeCode"].Value),
                    row.Cells["IsActive"].Value != DBNull.Value && Convert.ToBoolean(row.Cells["IsActive"].Value),
                    Convert.ToString(row.Cells["SmsText"].Value));
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
