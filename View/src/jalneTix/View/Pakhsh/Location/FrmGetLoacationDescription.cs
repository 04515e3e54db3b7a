using System;
using System.Windows.Forms;

namespace jalneTix.View.Pakhsh.Location
{
    /// <summary>
    /// The name and description of a point chosen on the map; the address found for it comes
    /// filled in. IsSave when the user keeps the point.
    /// </summary>
    public partial class FrmGetLoacationDescription : Form
    {
        LocationPoint _Point;
        public bool IsSave { get; private set; }

        public FrmGetLoacationDescription(LocationPoint pPoint)
        {
            InitializeComponent();
            _Point = pPoint;
            txtPointName.Text = _Point.PointName;
            txtDescription.Text = _Point.Description;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            _Point.PointName = txtPointName.Text.Trim();
            _Point.Description = txtDescription.Text.Trim();
            IsSave = true;
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
