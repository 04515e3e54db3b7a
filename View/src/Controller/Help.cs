/*
 * Shows queued message texts one at a time on a background thread. ShowMessage adds a text unless
 * the same text is already waiting or being shown. Thread T polls the shared queue every half
 * second and shows the text at its head. Nothing here starts T, so its Start must be called before
 * queued texts appear; setting loop to false ends T once the open message closes.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using View;

namespace Controller
{
    public static class Help
    {
      
        #region StartShowing
        /// <summary>
        /// This is the thread body for T: while loop holds, it shows the queued texts one by one.
        /// A text stays on the queue until its message is closed, so it is not queued twice.
        /// </summary>
        static void StartShowing()
        {
            while (loop)
            {
                string Msg = null;
                lock (frmQueue)
                    if (frmQueue.Count > 0)
                        Msg = frmQueue.Peek();
                if (Msg == null)
                {
                    // Sleeping while the queue is empty keeps the loop from spinning, at the cost
                    // of a new text waiting up to 500 ms.
                    Thread.Sleep(500);
                    continue;
                }
                // Shown outside the lock, so ShowMessage can still queue texts while the message
                // box is open.
                MyMessageBox.Show(Msg);
                lock (frmQueue)
                    frmQueue.Dequeue();
            }
        }
        #endregion
        #region ShowMessage
        public static void ShowMessage(string Msg)
        {
            lock (frmQueue)
                if (!frmQueue.Contains(Msg))
                    frmQueue.Enqueue(Msg);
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
        static bool Condition()
        {
            // True only when all seven alert counters are at least 2.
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
        public static Thread T = new Thread(StartShowing);
        public static bool loop = true;
    }
}
