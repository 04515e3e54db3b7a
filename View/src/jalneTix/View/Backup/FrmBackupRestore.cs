using System;
using System.Windows.Forms;

namespace jalneTix.View.Backup
{
    /// <summary>
    /// Backup and restore of the database: a backup into a folder (FrmRapidBackup) or a restore
    /// from a backup file (FrmRestoreBrowse).
    /// </summary>
    public partial class FrmBackupRestore : Form
    {
        public FrmBackupRestore()
        {
            InitializeComponent();
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            new FrmRapidBackup().ShowDialog();
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            new FrmRestoreBrowse().ShowDialog();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
