using System;
using System.Windows.Forms;
using Arvin.Classes;
using Arvin.Controls;
using SolriVel;
using mCoreLib;
using PcPosClassLibrary.Interface;
using PCPos2.Interface.Models.RT;
using View.AllForms.Global;
using View.AllForms.Tables;
using View.Design;
using View.prints;

namespace View.Global
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Shown fires only once, after the form first appears, so the log display opens over a
        /// visible main window.
        /// </summary>
        private async void FrmMain_Shown(object sender, EventArgs e) {
            FrmShowLogs();
        }
    }
}
