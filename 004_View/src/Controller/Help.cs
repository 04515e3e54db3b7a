using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

namespace Controller
{
    public static class Help
    {
      
        #region StartShowing
        /// <summary>
        /// This is the thread body for T. It is empty, so the thread ends as soon as it starts.
        /// </summary>
        static void StartShowing()
        {
            
        }
        #endregion
        #region ShowMessage
        public static void ShowMessage(string Msg)
        {
        }
        #endregion
        #region ShowHelp
        public static void ShowHelp(Form frm)
        {
        }
        #endregion
        #region CheckSetting
        static void CheckSetting()
        {
        }
        /// <summary>
        /// Returns true only when every form's alert counter is at least 2. If any single counter
        /// is below 2, it returns false.
        /// </summary>
        static bool Condition()
        {
            if (
            jalneTix.SettingsView.Default.FrmPartAlert >= 2
            && jalneTix.SettingsView.Default.FrmAnbarAlert >= 2
            && jalneTix.SettingsView.Default.FrmCustomerAlert >= 2
            && jalneTix.SettingsView.Default.FrmFactorAlert >= 2
            && jalneTix.SettingsView.Default.FrmMainAlert >= 2
            && jalneTix.SettingsView.Default.FrmMaliAlert >= 2
            && jalneTix.SettingsView.Default.FrmPermissionAlert >= 2)
            return true;
            return false;
        }
        #endregion

        public static Queue<string> frmQueue = new Queue<string>();
        /// <summary>
        /// The thread is created when Help is first used but is never started by this class.
        /// </summary>
        public static Thread T = new Thread(StartShowing);
        public static bool loop = true;
    }
}
