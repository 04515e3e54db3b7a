/*
 * A dialog that either creates a new income or expense kind or renames an existing one, depending
 * on which constructor built it. Save checks the required fields, then sends the trimmed name,
 * whether the expense radio is checked and the current user code to the controller, and closes the
 * form.
 */
using System;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.DarHaz
{
    /// <summary>
    /// Defines a kind of income or expense, or renames one.
    /// </summary>
    public partial class FrmDarHaz : Form
    {
        /// <summary>
        /// Stays -1 for a new entry; the editing constructor replaces it with the record code, and
        /// Save uses it to choose Insert or Update.
        /// </summary>
        private int _DarHazCode = -1;

        public FrmDarHaz()
        {
            InitializeComponent();
            rbDar.Checked = true;
        }

        /// <summary>
        /// type is the stored IsHaz flag ("True" for an expense).
        /// </summary>
        public FrmDarHaz(int code, string name, string type)
        {
            InitializeComponent();
            _DarHazCode = code;
            txtName.Text = name;
            // Any text other than exactly "True", such as "False" or an empty string, leaves the
            // entry marked as income.
            rbHaz.Checked = type == bool.TrueString;
            rbDar.Checked = !rbHaz.Checked;
        }

        private void FrmDarHaz_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(this.Controls))
                return;
            if (_DarHazCode == -1)
                DarHazCls.Insert(txtName.Text.Trim(), rbHaz.Checked, AutenticationCls.usercode, 0, 0);
            else
                DarHazCls.Update(_DarHazCode, txtName.Text.Trim(), rbHaz.Checked, AutenticationCls.usercode);
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
