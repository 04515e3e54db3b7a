using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using jalneTix.Properties;

namespace View.Global
{
    /// <summary>
    /// Opened by Log.LogFile when the database does not answer. It shows the server and database
    /// names, tests a connection to them and saves them to Setting.xml beside the program, the
    /// file Connection reads once at start, so a saved change takes effect on the next start. The
    /// file is read and written through SerializerRepository and the connection is Connection's
    /// own with the names typed, as Connection does both.
    /// </summary>
    public partial class FrmTestConnection : Form
    {
        #region Fields
        private readonly SerializerRepository _Ser = new SerializerRepository(Utility.GetExecutingAssemblyPath() + @"\" + "Setting.xml");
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
            _Setting = (XmlSetting)_Ser.DeserializeXmlFile(new ResultStateclass(), typeof(XmlSetting)) ?? new XmlSetting();
            bool fromFile = !string.IsNullOrEmpty(_Setting.DbPath) && !string.IsNullOrEmpty(_Setting.DbName);
            txtDbPath.Text = fromFile ? _Setting.DbPath : Settings.Default.DBPath;
            txtDbName.Text = fromFile ? _Setting.DbName : Settings.Default.DbName;
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            try
            {
                var conName = new SqlConnectionStringBuilder(Connection.ConName) { DataSource = txtDbPath.Text.Trim(), InitialCatalog = txtDbName.Text.Trim() };
                using (var con = new SqlConnection(conName.ConnectionString))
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
            // A file that cannot be written is reported by SerializerRepository (Log.LogFile).
            var res = new ResultStateclass();
            _Ser.SerializeXmlFile(res, _Setting);
            if (res.ResultState == Enums.ResultState.Successful)
            {
                MyMessageBox.Show("تنظیمات ذخیره شد و با اجرای دوباره برنامه به کار می رود", "پیغام");
                Close();
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
