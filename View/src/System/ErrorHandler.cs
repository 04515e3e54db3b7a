/*
 * Shows an error in a message box, optionally with exception details, the calling member and the
 * calling type, then writes the exception to the log.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace System
{
    public static class ErrorHandler
    {
        public static void ShowError(string Message, Exception ex, bool IsShowAnyMGS = true, [CallerMemberName] string callerName = "")
        {
            string TypeName = "";
            try
            {
                var st = new System.Diagnostics.StackTrace();
                // The first stack frame whose method is not named ShowError is taken as the
                // caller; if no such frame exists or the lookup throws, the catch leaves TypeName
                // empty.
                var sf = st.GetFrames().ToList().Where(p => p.GetMethod().Name != "ShowError").FirstOrDefault();

                TypeName = sf.GetMethod().DeclaringType.FullName;
            }
            catch (Exception ex1)
            {
            }

            MessageBox.Show(Message + "\n" + (IsShowAnyMGS ? (AutenticationCls.isShowError ? ex.ToString() : ex.Message) + "\n" + callerName + "\n" + TypeName : ""));
            
            Controller.Log.LogFile(ex, "", "", "", "", "");
        }
    }
}
