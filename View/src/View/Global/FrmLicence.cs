using System;
using System.Windows.Forms;
using jalneTix;

namespace View.Global
{
    /// <summary>
    /// Shows what MySecurity found of the program's licence at start: demo or full, its limits and
    /// the parts it opens. It takes no key and changes nothing.
    /// </summary>
    public partial class FrmLicence : Form
    {
        public FrmLicence()
        {
            InitializeComponent();
        }

        private void FrmLicence_Load(object sender, EventArgs e)
        {
            Func<bool, string> state = b => b ? "فعال" : "غیر فعال";
            txtInfo.Text = string.Join(Environment.NewLine, new[]
            {
                "شماره محصول : " + MySecurity.ProductNum,
                "نوع مجوز : " + (MySecurity.IsDemo ? "نسخه نمایشی" : "نسخه کامل"),
                MySecurity.IsDemo ? "حداکثر اسناد نسخه نمایشی : " + MySecurity.MaxSanadDemoExit : "",
                "پیامک : " + state(MySecurity.ActiveSms),
                "پخش : " + state(MySecurity.ActivePakhsh),
                "ترازو : " + state(MySecurity.ActiveTarazoo),
                "چاپ چک : " + state(MySecurity.ActivePrintCheck),
                "تولید : " + state(MySecurity.ActiveToolid)
            });
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
