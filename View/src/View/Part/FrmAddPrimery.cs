/*
 * Names one raw material. With no code given it inserts a new one, otherwise it renames the
 * material with that code. The form closes only after Interfaces.Checkrequirements accepts the
 * controls.
 */
using System;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Part
{
    /// <summary>
    /// Add or edit raw material
    /// </summary>
    public partial class FrmAddPrimery : Form
    {
        /// <summary>
        /// The value -1 selects insert on save, and the two-argument constructor replaces it with
        /// the code of the material being edited.
        /// </summary>
        int _PrimarySubstanceCode = -1;

        public FrmAddPrimery()
        {
            InitializeComponent();
        }

        public FrmAddPrimery(int PrimarySubstanceCode, string Name) : this()
        {
            _PrimarySubstanceCode = PrimarySubstanceCode;
            txtName.Text = Name;
        }

        private void FrmAddPrimery_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(Controls)) return;
            if (_PrimarySubstanceCode == -1)
                GPartCls.InsertPrimary(txtName.Text.Trim());
            else
                GPartCls.UpdatePrimary(_PrimarySubstanceCode, txtName.Text.Trim());
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
