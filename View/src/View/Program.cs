/*
 * Application entry point: it migrates settings once after an upgrade, fixes the culture, hooks
 * logging of UI-thread exceptions and exit cleanup, then runs the login form.
 */
using System;
using System.Windows.Forms;
using View.Global;
using Controller;
using jalneTix.Properties;
using System.Threading;
using System.Security.Principal;

namespace View
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // When the flag is set, both settings classes copy values from the previous install
            // and the cleared flag is saved, so this runs once. PublishDate is assigned after Save
            // and is persisted only by a later save.
            if (jalneTix.Properties.Settings.Default.UpgradeRequired)
            {
                jalneTix.Properties.Settings.Default.Upgrade();
                jalneTix.SettingsView.Default.Upgrade();
                jalneTix.Properties.Settings.Default.UpgradeRequired = false;
                jalneTix.SettingsView.Default.Save();
                jalneTix.Properties.Settings.Default.Save();

                jalneTix.Properties.Settings.Default.PublishDate = System.DateTime.Now;//اپدیت کردن تاریخ نسخه بروز

            }

            // Fixes number and date formatting to en-US whatever the machine culture.
            System.Windows.Forms.Application.CurrentCulture = new System.Globalization.CultureInfo("en-US");

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            Application.ApplicationExit += new EventHandler(Application_ApplicationExit);
            Application.Run(new FrmLoginNew());

        }

        static void Application_ApplicationExit(object sender, EventArgs e)
        {
            if (Controller.Help.T.IsAlive)
                Controller.Help.T.Abort();
        }

        /// <summary>
        /// UI-thread exceptions are logged with only the message filled in; once handled here, the
        /// application keeps running.
        /// </summary>
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Controller.Log.LogFile(e.Exception, ""
                , ""
                , ""
                , ""
                , e.Exception.Message);
        }


    }
}
