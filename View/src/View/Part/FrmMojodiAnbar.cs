/*
 * Lists one part's stock per store: the constructor keeps the part code, and Load binds the rows
 * fetched for that code to the grid.
 */
using System;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Part
{
    /// <summary>
    /// One part's stock per store
    /// </summary>
    public partial class FrmMojodiAnbar : Form
    {
        string _PCode;

        public FrmMojodiAnbar(string PCode)
        {
            InitializeComponent();
            _PCode = PCode;
        }

        private void FrmMojodiAnbar_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // Set before binding so the grid adds no column for each table field.
            dgvAnbar.AutoGenerateColumns = false;
            dgvAnbar.DataSource = AnbarCls.ShowAnbarParts(_PCode);
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
