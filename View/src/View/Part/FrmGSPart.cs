/*
 * Adds or edits a part subgroup that belongs to a group. The constructors chain: the first builds
 * the controls, the second presets the parent group, and the third also sets the subgroup code and
 * its shown values. Load binds the group combo to GPartCls.ShowGPartInCombo and selects the preset
 * group or none. Save reads the selected group and the discount and calls GSPartCls.Insert or
 * Update with the current user code. It then closes.
 */
using System;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Part
{
    /// <summary>
    /// Add/edit part subgroup in a group: name, discount percent, active
    /// </summary>
    public partial class FrmGSPart : Form
    {
        /// <summary>
        /// -1 means a new subgroup; save then inserts instead of updating.
        /// </summary>
        int _GSPartCode = -1;
        /// <summary>
        /// The parent group to preselect; -1 leaves the combo empty.
        /// </summary>
        int _GPartCode = -1;

        public FrmGSPart()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A new subgroup, its group chosen.
        /// </summary>
        public FrmGSPart(int GPartCode) : this()
        {
            _GPartCode = GPartCode;
        }

        /// <summary>
        /// Opens the subgroup GSPartCode for editing with the values its list shows.
        /// </summary>
        public FrmGSPart(int GSPartCode, string GSPartName, string DarsadTakhfif, int GPartCode, bool IsActive) : this(GPartCode)
        {
            // Chaining through this(GPartCode) stores the parent before Load runs, so Load can
            // select it.
            _GSPartCode = GSPartCode;
            txtName.Text = GSPartName;
            txtDarsadTakhfif.Text = DarsadTakhfif;
            chIsActive.Checked = IsActive;
        }

        private void FrmGSPart_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtDarsadTakhfif.TxtNumericFloat();
            cmbGPart.DisplayMember = "Name";
            cmbGPart.ValueMember = "GPartCode";
            cmbGPart.DataSource = GPartCls.ShowGPartInCombo();
            // Any value of 0 or below, including the default -1, clears the selection instead of
            // keeping the first item that binding selects.
            if (_GPartCode > 0)
                cmbGPart.SelectedValue = _GPartCode;
            else
                cmbGPart.SelectedIndex = -1;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(Controls)) return;
            // Convert.ToInt32 turns a null SelectedValue into 0.
            int GPartCode = Convert.ToInt32(cmbGPart.SelectedValue);
            double? DarsadTakhfif = Utility.CheckTxtDouble(txtDarsadTakhfif.Text.Trim());
            // The update passes the combo's group, so editing can move a subgroup to another
            // group.
            if (_GSPartCode == -1)
                GSPartCls.Insert(GPartCode, txtName.Text.Trim(), DarsadTakhfif, AutenticationCls.usercode, chIsActive.Checked);
            else
                GSPartCls.Update(_GSPartCode, GPartCode, txtName.Text.Trim(), DarsadTakhfif, AutenticationCls.usercode, chIsActive.Checked);
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
