using System;
using System.Windows.Forms;

namespace View.Global
{
    /// <summary>
    /// A help video chosen from the disk, played by the program the system opens it with.
    /// </summary>
    public partial class FrmShowVideo : Form
    {
        public FrmShowVideo()
        {
            InitializeComponent();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            var dlg = Interfaces.OpenSelectVideo();
            if (dlg != null)
                System.Diagnostics.Process.Start(dlg.FileName);
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
