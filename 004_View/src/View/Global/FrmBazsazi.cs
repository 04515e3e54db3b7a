using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Global
{
    /// <summary>
    /// Rebuilds the stock of every part (AnbarCls.RefreshExistence) while it shows, then closes.
    /// </summary>
    public partial class FrmBazsazi : Form
    {
        public FrmBazsazi()
        {
            InitializeComponent();
        }

        private async void FrmBazsazi_Shown(object sender, EventArgs e)
        {
            await Task.Run(() => AnbarCls.RefreshExistence());
            MyMessageBox.Show("بازسازی موجودی کالاها انجام شد");
            Close();
        }
    }
}
