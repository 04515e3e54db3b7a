using System;
using System.Windows.Forms;

namespace View.Global
{
    /// <summary>
    /// A help document chosen from the disk, opened by the program the system opens it with.
    /// </summary>
    public partial class FrmShowPDF : Form
    {
        public FrmShowPDF()
        {
            InitializeComponent();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            var dlg = Interfaces.OpenSelectPdf();
            if (dlg != null)
                System.Diagnostics.Process.Start(dlg.FileName);
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
