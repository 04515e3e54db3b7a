using System;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Global
{
    /// <summary>
    /// Rebuilds the stock of every part (AnbarCls.RefreshExistence) while it shows, then says how
    /// it went and closes. The rebuild runs on the window's thread, as the program's other stock
    /// refreshes run, so nothing else uses the shared connection meanwhile.
    /// </summary>
    public partial class FrmBazsazi : Form
    {
        public FrmBazsazi()
        {
            InitializeComponent();
        }

        private void FrmBazsazi_Shown(object sender, EventArgs e)
        {
            // The waiting message is drawn before the rebuild holds the thread.
            Refresh();
            if (AnbarCls.RefreshExistence())
                MyMessageBox.Show("بازسازی موجودی کالاها انجام شد");
            else
                MyMessageBox.Show("بازسازی موجودی کالاها با خطا مواجه شد", "خطا", MyMessageBox.Icon.Warning);
            Close();
        }
    }
}
