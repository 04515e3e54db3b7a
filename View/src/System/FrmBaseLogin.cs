/*
 * Acts as a settings source: when the form loads, the label texts and checkbox states set in the
 * designer are copied into the static MySecurity flags.
 */
using System;
using System.Windows.Forms;
using jalneTix;

namespace System
{
    public partial class FrmBaseLogin : Form
    {
        public FrmBaseLogin()
        {
            InitializeComponent();
        }

        private void FrmBaseLogin_Load(object sender, EventArgs e)
        {
            // lblMinDemo feeds the alarm limit and lblMaxDemo feeds the exit limit; label text
            // that is not an integer makes Convert.ToInt32 throw.
            MySecurity.MaxSanadDemoAlarm = Convert.ToInt32(lblMinDemo.Text);
            MySecurity.MaxSanadDemoExit= Convert.ToInt32(lblMaxDemo.Text);
            MySecurity.IsDemo = chDemo.Checked;

            MySecurity.ActivePakhsh = chPakhsh.Checked;
            MySecurity.ActivePrintCheck = chPrintCheck.Checked;
            MySecurity.ActiveSms = chSms.Checked;
            MySecurity.ActiveTarazoo = chTrazoo.Checked;
            MySecurity.ActiveToolid = chToolid.Checked;
        }
    }
}
