using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Controller;
using jalneTix.Properties;

namespace View.Global
{
    /// <summary>
    /// Opened by Log.LogFile when the database does not answer. It shows the server and database
    /// names, tests a connection to them and saves them to Setting.xml beside the program, the
    /// file Connection reads once at start, so a saved change takes effect on the next start.
    /// </summary>
    public partial class FrmTestConnection : Form
    {
        #region Fields
        private readonly string _SettingPath = Path.Combine(Application.StartupPath, "Setting.xml");
        private XmlSetting _Setting = new XmlSetting();
        #endregion

        #region Contructor
        public FrmTestConnection()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        private void FrmTestConnection_Load(object sender, EventArgs e)
        {
            // As in Connection: the file wins when it holds both names, otherwise the settings.
            try
            {
                using (var file = File.OpenRead(_SettingPath))
                    _Setting = (XmlSetting)new XmlSerializer(typeof(XmlSetting)).Deserialize(file);
            }
            catch (Exception)
            {
            }
            bool fromFile = !string.IsNullOrEmpty(_Setting.DbPath) && !string.IsNullOrEmpty(_Setting.DbName);
            txtDbPath.Text = fromFile ? _Setting.DbPath : Settings.Default.DBPath;
            txtDbName.Text = fromFile ? _Setting.DbName : Settings.Default.DbName;
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            try
            {
                using (var con = new SqlConnection("Server=" + txtDbPath.Text.Trim() + ";Database=" + txtDbName.Text.Trim() + ";User Id=DB_USER;Password=DB_PASSWORD;"))
                    con.Open();
                MyMessageBox.Show("اتصال به پایگاه داده برقرار شد", "پیغام");
            }
            catch (Exception ex)
            {
                MyMessageBox.Show("اتصال به پایگاه داده برقرار نشده\n" + ex.Message, "خطا", MyMessageBox.Icon.Warning);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            _Setting.DbPath = Settings.Default.DBPath = txtDbPath.Text.Trim();
            _Setting.DbName = Settings.Default.DbName = txtDbName.Text.Trim();
            Settings.Default.Save();
            try
            {
                using (var file = File.Create(_SettingPath))
                    new XmlSerializer(typeof(XmlSetting)).Serialize(file, _Setting);
                MyMessageBox.Show("تنظیمات ذخیره شد و با اجرای دوباره برنامه به کار می رود", "پیغام");
                Close();
            }
            catch (Exception ex)
            {
                MyMessageBox.Show(ex.Message, "خطا", MyMessageBox.Icon.Warning);
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
