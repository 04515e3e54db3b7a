/*
 * Maintains the quick groups under one head code and the parts listed in each. The head code from
 * the constructor scopes every group fetch, insert and update. The group grid drives the item
 * grid: each selection change copies the group name into txtName and rebinds the items of the
 * current group. Every change goes through PartFastCls and is followed by a rebind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Part
{
    /// <summary>
    /// Quick part groups of a head group, and their parts, added by the part picker (F10)
    /// </summary>
    public partial class FrmPartShowFastGroup : Form
    {
        /// <summary>
        /// Fixed at construction; passed to GetFastGroupsByHCode, Insert and Update.
        /// </summary>
        long _HCode;

        public FrmPartShowFastGroup(long HCode)
        {
            InitializeComponent();
            _HCode = HCode;
        }

        private void FrmPartShowFastGroup_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            dgvGroup.AutoGenerateColumns = false;
            ShowGroups();
        }

        private void ShowGroups()
        {
            dgvGroup.DataSource = PartFastCls.GetFastGroupsByHCode(_HCode);
            // Items are rebound after the groups so the item grid follows whichever group row is
            // current after the rebind.
            ShowItems();
        }

        private int CurrentGCode()
        {
            // -1 means no group row is current, for example when the head has no groups, and
            // callers treat it as nothing selected.
            return dgvGroup.CurrentRow == null ? -1 : Convert.ToInt32(dgvGroup.CurrentRow.Cells["GCode"].Value);
        }

        private void ShowItems()
        {
            dgvItem.DataSource = CurrentGCode() == -1 ? null : PartFastCls.GetFastGroupByGCode(CurrentGCode());
        }

        private void dgvGroup_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvGroup.CurrentRow != null)
                txtName.Text = Convert.ToString(dgvGroup.CurrentRow.Cells["GName"].Value);
            ShowItems();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(Controls)) return;
            PartFastCls.Insert(txtName.Text.Trim(), _HCode, "", "");
            ShowGroups();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (CurrentGCode() == -1 || !Interfaces.Checkrequirements(Controls)) return;
            PartFastCls.Update(CurrentGCode(), txtName.Text.Trim(), _HCode, false);
            ShowGroups();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (CurrentGCode() == -1) return;
            if (MyMessageBox.Show("آیا میخواهید این سطر را حذف نمایید ؟", "پیغام", MyMessageBox.Icon.Question,
                    MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.No) return;
            PartFastCls.Delete(CurrentGCode());
            ShowGroups();
        }

        /// <summary>
        /// The parts picked (or ticked) are added after the group's own; the ones already in stay.
        /// </summary>
        private void btnAddPart_Click(object sender, EventArgs e)
        {
            if (CurrentGCode() == -1) return;
            FrmSelectPart frm = new FrmSelectPart(true);
            FrmSelectPart.Enter(frm);
            frm.ShowDialog();
            if (!frm.IsSelcted) return;
            // The rows already bound to the item grid go to UpdatePartItems both on their own and
            // at the head of the combined list.
            List<DataRow> Old = (dgvItem.DataSource as DataTable).Rows.OfType<DataRow>().ToList();
            // With no multi-selection, the single picked row is used, so one pick still adds one
            // part.
            List<DataRow> Selected = Old.Concat(frm.dtSelectedParts.Count > 0 ? frm.dtSelectedParts : new List<DataRow> { frm.dtSelectedPart }).ToList();
            PartFastCls.UpdatePartItems(CurrentGCode(), Old, Selected);
            ShowItems();
        }

        private void btnDelPart_Click(object sender, EventArgs e)
        {
            if (dgvItem.CurrentRow == null) return;
            DataRowView dr = dgvItem.CurrentRow.DataBoundItem as DataRowView;
            // ItemCode and PIndex of the current item row, with the current group code, pick the
            // row to remove, and unlike group delete no confirmation is asked.
            PartFastCls.DeletePartItem(Convert.ToInt32(dr["ItemCode"]), CurrentGCode(), Convert.ToInt32(dr["PIndex"]));
            ShowItems();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
