/*
 * Lets the user pick a SQL Server backup file and restores the application database from it. OK
 * stores the trimmed path in Path and presets DialogResult to OK. If the path is not empty it
 * calls Restore, which sets DialogResult to Cancel on failure, so the success message appears only
 * when it stays OK. Restore first checks the file with RESTORE VERIFYONLY through master. It then
 * takes the database named in Settings offline, drops it and restores it from the file. The browse
 * button fills the path from a file dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using jalneTix.App_Data;
using jalneTix.Properties;
using View;
using Controller;
namespace jalneTix.View.Backup
{
    public partial class FrmRestoreBrowse : Form
    {
        public FrmRestoreBrowse()
        {
            InitializeComponent();
        }
        public string Path { get; set; }
        private void btnOk_Click(object sender, EventArgs e)
        {
            Path = txtBackUpPath.Text.Trim();
            DialogResult = DialogResult.OK;
            // An empty path skips the restore but still leaves DialogResult as OK.
            if (Path != string.Empty)
            {
                Restore();
                if (DialogResult == DialogResult.OK)
                    MyMessageBox.Show("بازیابی با موفقیت انجام شد", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
            }
        }

        private void txtBackUpPath_Enter(object sender, EventArgs e)
        {
            Utility.SetInputLanguageToEN();
        }

        private void Restore()
        {

            string serverSqlExpress = "SQLExpress";
            string serverName = ".";
            string dbName = "master";
            // With these values the instance is ".\SQLExpress"; an empty serverSqlExpress would
            // give just ".".
            string instanceName = serverName + (serverSqlExpress == "" ? "" : "\\" + serverSqlExpress);
            // The connection targets master, so it is not a session on the database that is later
            // dropped and restored.
            string strCon = "Server=" + instanceName + @";Database=" + dbName + @";User Id=YOUR_DB_USER;Password=YOUR_DB_PASSWORD;";

            var con = new SqlConnection(strCon);
            // VERIFYONLY checks that the file is a readable backup without restoring anything, and
            // the path goes in as a parameter.
            var verifyCommand = new SqlCommand("restore verifyonly from disk=@backupPath", con);
            verifyCommand.Parameters.AddWithValue("@backupPath", txtBackUpPath.Text);
            try
            {
                con.Open();
                verifyCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MyMessageBox.Show(ex.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                // Cancel tells btnOk_Click to skip the success message. Returning here leaves the
                // database untouched, and the finally block still closes the connection.
                DialogResult = DialogResult.Cancel;
                return;
            }
            finally
            {
                con.Close();
            }
            // Once the backup file is verified, the steps run in this order: take the database offline,
            // dropping other sessions and rolling back their work, then drop it, then restore it.
            string strQuery = "ALTER DATABASE [" + Settings.Default.DbName + "] SET OFFLINE WITH ROLLBACK IMMEDIATE";
            Connection.ExecuteMyQueryMaster(strQuery, null, true, "Restore");
            strQuery = "drop database [" + Settings.Default.DbName + "]";
            Connection.ExecuteMyQueryMaster(strQuery, null, true, "Restore");
            strQuery = "restore DATABASE [" + Settings.Default.DbName + "] from disk=@backupPath with replace  ALTER DATABASE [" + Settings.Default.DbName + "] SET MULTI_USER with ROLLBACK IMMEDIATE";

            try
            {
                // The same connection object is opened again after the Close in the earlier
                // finally block.
                var myCommand = new SqlCommand(strQuery, con)
                {
                    CommandType = CommandType.Text
                };
                myCommand.Parameters.AddWithValue("@backupPath", txtBackUpPath.Text);
                con.Open();
                myCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                  MyMessageBox.Show(ex.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                  DialogResult = DialogResult.Cancel;
            }
            finally
            {
                con.Close();
            }
        }

        private void FrmRestoreBrowse_Load(object sender, EventArgs e)
        {
            txtBackUpPath.Focus();
            txtBackUpPath.Select();
        }
        private void txtBackUpPath_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnBrowseBackUpPath_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                txtBackUpPath.Text = dialog.FileName;
            }
        }
    }

}
