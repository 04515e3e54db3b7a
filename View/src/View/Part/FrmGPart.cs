/*
 * Adds or edits a part group. The parameterless constructor opens an empty form for a new group.
 * The editing constructor chains to it and then fills the controls with the values the caller
 * passes. Save checks required fields, reads the discount text, calls GPartCls.Insert or Update
 * with the current user code, and closes.
 */
using System;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Part
{
    /// <summary>
    /// Add/edit part group: name, discount percent, active
    /// </summary>
    public partial class FrmGPart : Form
    {
        /// <summary>
        /// -1 marks a new group; the editing constructor replaces it with the group's code.
        /// </summary>
        int _GPartCode = -1;

        public FrmGPart()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the group GPartCode for editing with the values its list shows.
        /// </summary>
        public FrmGPart(int GPartCode, string GPartName, string DarsadTakhfif, bool IsActive) : this()
        {
            // The chained this() runs InitializeComponent first; without it these control
            // assignments would fail on null controls.
            _GPartCode = GPartCode;
            txtName.Text = GPartName;
            txtDarsadTakhfif.Text = DarsadTakhfif;
            chIsActive.Checked = IsActive;
        }

        private void FrmGPart_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtDarsadTakhfif.TxtNumericFloat();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(Controls)) return;
            // The nullable result of CheckTxtDouble goes unchanged to Insert or Update.
            double? DarsadTakhfif = Utility.CheckTxtDouble(txtDarsadTakhfif.Text.Trim());
            if (_GPartCode == -1)
                GPartCls.Insert(txtName.Text.Trim(), DarsadTakhfif, AutenticationCls.usercode, chIsActive.Checked);
            else
                GPartCls.Update(_GPartCode, txtName.Text.Trim(), DarsadTakhfif, AutenticationCls.usercode, chIsActive.Checked);
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
