using System;
using System.Windows.Forms;
using Controller;

namespace View.Part
{
    /// <summary>
    /// How many copies of a label to print; it starts at the part's stock. PrintCount stays 0
    /// when the form is left without confirming.
    /// </summary>
    public partial class FrmGetCount : Form
    {
        public int PrintCount { get; private set; }

        public FrmGetCount(int Count)
        {
            InitializeComponent();
            txtCount.Text = Count.ToString();
        }

        private void FrmGetCount_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtCount.TxtNumeric();
            txtCount.SelectAll();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            int count;
            PrintCount = int.TryParse(txtCount.Text.Trim(), out count) ? count : 0;
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            PrintCount = 0;
            Close();
        }
    }
}
