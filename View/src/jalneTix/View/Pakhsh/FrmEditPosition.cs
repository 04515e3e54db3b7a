using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace jalneTix.View.Pakhsh
{
    /// <summary>
    /// The shares of a node of a sell line: the percent of its own sales it earns (OwnPercent) and
    /// the percent of each node under it whose sales it shares (ParrentPercent of that node).
    /// </summary>
    public partial class FrmEditPosition : Form
    {
        SellNode _SellNode;
        List<SellNode> _ChildSellNodes;

        public FrmEditPosition(SellNode pSellNode, List<SellNode> pChildSellNodes)
        {
            InitializeComponent();
            _SellNode = pSellNode;
            _ChildSellNodes = pChildSellNodes;
            lblHeader.Text = PakhshCommon.GetPositionName(_SellNode.NodeLevel) + " : " + _SellNode.PersonnelName;
            txtOwnPercent.Text = _SellNode.OwnPercent.ToString();
            foreach (var Child in _ChildSellNodes)
                dgvChild.Rows.Add(Child.PersonnelName, Child.ParrentPercent);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dgvChild.EndEdit();
            float Percent;
            if (!float.TryParse(txtOwnPercent.Text, out Percent))
                return;
            _SellNode.OwnPercent = Percent;
            for (int i = 0; i < _ChildSellNodes.Count; i++)
                if (float.TryParse(Convert.ToString(dgvChild.Rows[i].Cells["ParrentPercent"].Value), out Percent) && Percent != _ChildSellNodes[i].ParrentPercent)
                {
                    _ChildSellNodes[i].ParrentPercent = Percent;
                    _ChildSellNodes[i].IsChanged = true;
                }
            _SellNode.IsChanged = true;
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
