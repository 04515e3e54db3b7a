/*
 * Responds to the main form's display event by calling FrmShowLogs, with no other work.
 */
using System;
using System.Windows.Forms;
using SolriVel;

namespace View.Global
{
    public partial class FrmMain : Form
    {
        private async void FrmMain_Shown(object sender, EventArgs e) {
            FrmShowLogs();
        }
    }
}
