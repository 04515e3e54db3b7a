/*
 * One row of gift formula input, holding either a part with its unit and count or a subgroup with
 * its count. The rbGsPartGroup radio button enables one set of fields and disables the other. The
 * combos are filled from the part, unit and subgroup lists when the control is built. The fields
 * are public, so the containing form can read them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using jalneTix.App_Data;
using View.Part;

namespace View.Eshantion
{
    /// <summary>
    /// One row of a free-gift formula: a part with its unit and count, or (rbGsPartGroup) a
    /// subgroup with its count.
    /// </summary>
    public partial class UCEshantionFormul : UserControl
    {
        public UCEshantionFormul()
        {
            InitializeComponent();
            cmbPrimProduct.DisplayMember = "Name";
            cmbPrimProduct.ValueMember = "PCode";
            cmbPrimProduct.DataSource = PartCls.ShowPartsInCombo();
            // Starting with no selection keeps the combo empty, and cmbPrimProduct_TextChanged
            // returns early until a part is actually chosen.
            cmbPrimProduct.SelectedIndex = -1;
            cmbUnitProduct.DisplayMember = "PUnitName";
            cmbUnitProduct.ValueMember = "PUnitCode";
            cmbUnitProduct.DataSource = PUnitCls.ShowPUnitInGrid_Combo();
            cmbUnitProduct.SelectedIndex = -1;
            cmbGsPart.DisplayMember = "Name";
            cmbGsPart.ValueMember = "GSPartCode";
            cmbGsPart.DataSource = GSPartCls.ShowGSPartInCombo();
            cmbGsPart.SelectedIndex = -1;
            // Called directly so the enabled fields match the initial state, with rbPart checked,
            // before the user changes anything.
            rbGsPartGroup_CheckedChanged(null, null);
        }

        /// <summary>
        /// Enter opens the part picker with what was typed.
        /// </summary>
        public void cmbPrimProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            FrmSelectPart frm = new FrmSelectPart(cmbPrimProduct.Text);
            FrmSelectPart.Enter(frm);
            frm.ShowDialog();
            // dtSelectedPart is null when the picker closes without a choice, and the combo is
            // then left as typed.
            if (frm.dtSelectedPart != null)
                cmbPrimProduct.SelectedValue = Convert.ToInt64(frm.dtSelectedPart["PCode"]);
        }

        /// <summary>
        /// A chosen part brings its main unit.
        /// </summary>
        public void cmbPrimProduct_TextChanged(object sender, EventArgs e)
        {
            // Typed text that matches no item leaves SelectedIndex at -1, so no lookup is made.
            if (cmbPrimProduct.SelectedIndex == -1) return;
            DataTable dt = PartCls.ShowPartByPCodeView(cmbPrimProduct.SelectedValue.ToString());
            if (dt.Rows.Count > 0)
                cmbUnitProduct.SelectedValue = dt.Rows[0]["PUnitCode"];
        }

        private void rbGsPartGroup_CheckedChanged(object sender, EventArgs e)
        {
            cmbPrimProduct.Enabled = cmbUnitProduct.Enabled = txtCountProduct.Enabled = !rbGsPartGroup.Checked;
            cmbGsPart.Enabled = txtCountGspart.Enabled = rbGsPartGroup.Checked;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Disposing the row removes it from its container.
            Dispose();
        }
    }
}
