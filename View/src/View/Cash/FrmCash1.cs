/*
 * Collects a cash box's name, balance text and cash checkbox, then saves them through CashCls. The
 * parameterless constructor starts a new entry. The four-argument constructor fills the fields
 * from an existing record and keeps its code. On save, that code decides whether Insert or Update
 * runs. The form closes only after that call returns without throwing.
 */
using System;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Cash
{
    /// <summary>
    /// Defines a cash box, or edits one: its name, opening balance and whether it is a cash box
    /// or a petty cash holder.
    /// </summary>
    public partial class FrmCash1 : Form
    {
        /// <summary>
        /// -1 marks a new entry; only the editing constructor replaces it, and btnSave_Click tests
        /// for exactly this value to pick Insert.
        /// </summary>
        private int _CashCode = -1;

        public FrmCash1()
        {
            InitializeComponent();
            Utility.CheckPermission(Enums.PermissionType.Cash, btnSave, null, null, this);
            chIsCash.Checked = true;
        }

        public FrmCash1(string name, int code, string Mojodi, bool IsCash)
        {
            InitializeComponent();
            Utility.CheckPermission(Enums.PermissionType.Cash, btnSave, btnSave, null, this);
            _CashCode = code;
            txtName.Text = name;
            txtMojodi.Text = Mojodi;
            chIsCash.Checked = IsCash;
        }

        private void FrmCash1_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtMojodi.TxtPriceWithZero();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Interfaces.Checkrequirements(this.Controls))
                    return;
                long mojodi = Utility.ConvertCommaToPrice(txtMojodi.Text);
                // Both calls get the trimmed name and the current user's code, but the argument
                // order differs: Update takes the checkbox value last.
                if (_CashCode == -1)
                    CashCls.Insert(txtName.Text.Trim(), chIsCash.Checked, AutenticationCls.usercode, mojodi);
                else
                    CashCls.Update(_CashCode, txtName.Text.Trim(), AutenticationCls.usercode, mojodi, chIsCash.Checked);
                // Reached only when the save did not throw; on an exception the catch shows an
                // error and the form stays open with what was typed.
                Close();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("ثبت صندوق انجام نشد", ex, true, "btnSave_Click");
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
