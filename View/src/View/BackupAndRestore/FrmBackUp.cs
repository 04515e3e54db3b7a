/*
 * Asks for a backup file path and passes it to BackUp_RestoreCls.BackUp. A non-empty path from the
 * constructor is shown as is; otherwise the default name joins the settings backup folder, the
 * database name and the current time.
 */
using System;
using System.Windows.Forms;
using jalneTix.App_Data;
using jalneTix.Properties;

namespace View.BackupAndRestore
{
    /// <summary>
    /// Backs up the database to a file (BackUp_RestoreCls.BackUp), by default in the backup folder
    /// of the settings.
    /// </summary>
    public partial class FrmBackUp : Form
    {
        readonly string _Path;

        public FrmBackUp(string Path)
        {
            InitializeComponent();
            _Path = Path;
        }

        private void FrmBackUp_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // The time uses HH-mm with a hyphen because colons are not allowed in Windows file
            // names.
            txtPath.Text = _Path != "" ? _Path : System.IO.Path.Combine(Settings.Default.BackUpPath, Settings.Default.DbName + " " + DateTime.Now.ToString("yyyy-MM-dd HH-mm") + ".bak");
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The dialog opens with only the file name of the current path.
            var dlg = new SaveFileDialog { Filter = "Backup (*.bak)|*.bak", FileName = System.IO.Path.GetFileName(txtPath.Text) };
            if (dlg.ShowDialog() == DialogResult.OK)
                txtPath.Text = dlg.FileName;
        }

        private void btnBackUp_Click(object sender, EventArgs e)
        {
            // When the check fails, the form stays open and nothing is backed up.
            if (!Interfaces.Checkrequirements(Controls)) return;
            BackUp_RestoreCls.BackUp(txtPath.Text.Trim());
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
