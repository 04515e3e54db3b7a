using System.Collections.Generic;
using System.Drawing;

namespace jalneTix.View.Pakhsh
{
    /// <summary>
    /// One node of a sell line (SellLineNode table): the sales manager at level 1, the operators
    /// at level 2 and the marketers at level 3, each with the nodes under it.
    /// </summary>
    public class SellNode
    {
        public int LineNodeCode { get; set; }
        public int LineCode { get; set; }
        public int ParrentLineNodeCode { get; set; }
        public int NodeLevel { get; set; }
        public string Location { get; set; }
        public string PositionName { get; set; }
        public int PersonnelCode { get; set; }
        public string PersonnelName { get; set; }
        public int PersonnelTypeCode { get; set; }
        public bool IsActiveNode { get; set; }
        public float ParrentPercent { get; set; }
        public float OwnPercent { get; set; }
        public bool FromDb { get; set; }
        public bool IsChanged { get; set; }
        public Color BackColor { get; set; }
        public List<SellNode> ChildSellNodes { get; set; }
    }
}
