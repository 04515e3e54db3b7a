/*
 * Shows facts about the machine, the program and its database settings in a read-only box that is
 * filled once on load; the return button only closes the form.
 */
using System;
using System.Windows.Forms;
using jalneTix.Properties;

namespace View.Global
{
    /// <summary>
    /// What the program knows of the machine it runs on and of its database.
    /// </summary>
    public partial class FrmSystemInfo : Form
    {
        public FrmSystemInfo()
        {
            InitializeComponent();
        }

        private void FrmSystemInfo_Load(object sender, EventArgs e)
        {
            // Joining with Environment.NewLine gives one fact per row in the multiline box; the
            // database lines read Settings.Default only, not the Setting.xml file that
            // FrmTestConnection checks first.
            txtInfo.Text = string.Join(Environment.NewLine, new[]
            {
                "نام سیستم : " + Environment.MachineName,
                "کاربر ویندوز : " + Environment.UserName,
                "سیستم عامل : " + Environment.OSVersion,
                "تعداد پردازنده : " + Environment.ProcessorCount,
                "سرور پایگاه داده : " + Settings.Default.DBPath,
                "نام پایگاه داده : " + Settings.Default.DbName,
                "نسخه برنامه : " + Application.ProductVersion,
                "مسیر برنامه : " + Application.StartupPath
            });
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
