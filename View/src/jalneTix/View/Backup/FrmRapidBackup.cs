/*
 * Writes a quick database backup into a folder the user types, on a worker thread so the form
 * stays responsive. The button click joins the folder with a generated file name and passes the
 * result to StartBackup. StartBackup shows the loading panel and starts a thread that calls
 * BackUp_RestoreCls.BackUpRapid. That thread then calls HideLoading to reset the panel and reports
 * the outcome in a message box. ShowLoading and HideLoading switch the same two controls in
 * opposite directions.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using jalneTix.App_Data;
using jalneTix.Properties;
using View;
using Controller;
namespace jalneTix.View.Backup
{
    public partial class FrmRapidBackup : Form
    {
        public FrmRapidBackup()
        {
            InitializeComponent();
        }
        private void btnBrowseBackUpPath_Click(object sender, EventArgs e)
        {
            lblLoading.Text = "در حال پشتیبان گیری";      
            // Trimming first lets a trailing backslash be seen even when spaces follow it.
            // "D:\Bak" gets a backslash before the file name, while "D:\Bak\" is used as is, so
            // the separator is never doubled.
            if (txtBackUpPath.Text.Trim().EndsWith("\\")) StartBackup(txtBackUpPath.Text.Trim() + Utility.CreateNameForBackup(), true);
            else                                                       StartBackup(txtBackUpPath.Text.Trim() + "\\" + Utility.CreateNameForBackup(), true);

            lblLoading.Text = "در حال پشتبیان گیری";
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks Escape as handled, so the base class does not process the key
            // further.
            if (keyData == (Keys.Escape))
            {
                Close();
                Hide();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void ShowLoading()
        {
            pnlLoading.Visible = true;
            // The picture moves from BackgroundImage to Image here, and HideLoading moves it back.
            picboxLoading.BackgroundImage = null;
            picboxLoading.Image = Resources.Loading1;
        }

        private void StartBackup(string path, bool showMessage)
        {
            ShowLoading();
            var t = new Thread(() =>
            {
                Thread.Sleep(10000);
                // The bool result picks which of the two messages below is shown.
                var x = BackUp_RestoreCls.BackUpRapid(path);
                HideLoading();
                if (x) MyMessageBox.Show("نسخه پشتیبان با موفقیت ذخیره شد" , "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                else   MyMessageBox.Show("نسخه پشتیبان به علت نامعتبر بودن آدرس ذخیره نشد ", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                Thread.CurrentThread.Abort();
            });
            t.Start();
        }


        private void HideLoading()
        {
            // BeginInvoke queues these changes on the UI thread that owns the controls and returns
            // without waiting. Once the form is closed there is nothing left to update.
            if (IsDisposed || !IsHandleCreated) return;
            // The catch clauses absorb the exceptions BeginInvoke throws if the form is disposed
            // or loses its handle after the check above.
            try
            {
                pnlLoading.BeginInvoke(new MethodInvoker(() =>
                {
                    pnlLoading.Visible = false;
                }));
                picboxLoading.BeginInvoke(new MethodInvoker(() =>
                {
                    picboxLoading.Image = null;
                    picboxLoading.BackgroundImage = Resources.Loading1;
                }));
            }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
        }

        private void FrmRapidBackup_Load(object sender, EventArgs e)
        {
            txtBackUpPath.Focus();
            txtBackUpPath.Select();
        }

        private void txtBackUpPath_Enter(object sender, EventArgs e)
        {
            Application.CurrentInputLanguage = InputLanguage.FromCulture(new System.Globalization.CultureInfo("en-us"));
        }
    }
}
