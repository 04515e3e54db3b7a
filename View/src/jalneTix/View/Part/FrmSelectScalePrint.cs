using System;
using System.Windows.Forms;

namespace jalneTix.View.Part
{
    /// <summary>
    /// Asks which paper the scale's product list is printed on: 0 A4, 1 A5, 2 the 8 cm roll; -1
    /// when the window is closed without a choice.
    /// </summary>
    public partial class FrmSelectScalePrint : Form
    {
        public int Selected { get; private set; } = -1;

        public FrmSelectScalePrint()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Selected = RbA4.Checked ? 0 : RbA5.Checked ? 1 : 2;
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
