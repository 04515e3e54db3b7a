/*
 * Runs code under another Windows account for the span of a using block. The constructor logs the
 * given user on through LogonUser and starts impersonating the returned token. Dispose closes that
 * token handle and undoes the impersonation. A null or empty user name skips both steps, so
 * Dispose then has nothing to do.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Principal;
namespace Company.Security
{

    // declare the class implements IDisposable 
    // for use in USING

    public class ImpersonateUser : IDisposable
    {
        // Win32 security Declarations

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool LogonUser(String lpszUsername, String lpszDomain, String lpszPassword,
            int dwLogonType, int dwLogonProvider, out IntPtr phToken);

        [DllImport("kernel32", SetLastError = true)]
        private extern static bool CloseHandle(IntPtr handle);

        /// <summary>
        /// Stays IntPtr.Zero when no user is given, which is how Dispose tells there is no token to
        /// close.
        /// </summary>
        private IntPtr userHandle = IntPtr.Zero;
        private WindowsImpersonationContext impersonationContext;

        public ImpersonateUser(string user, string password, string domain)
        {
            if (!string.IsNullOrEmpty(user))
            {

                bool LoggedOn = LogonUser(
                    user, domain, password,
                    (int)WindowsNet.LogonType.LOGON32_LOGON_NEW_CREDENTIALS, 
                    (int)WindowsNet.LogonProvider.LOGON32_PROVIDER_WINNT50, 
                    out userHandle);

                if (!LoggedOn)
                {
                    // A failed logon throws with the Win32 error code that SetLastError preserved,
                    // before any impersonation starts.
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                }

                impersonationContext = WindowsIdentity.Impersonate(userHandle);
            }

        }

        #region IDisposable Members

        public void Dispose()
        {
            if (userHandle != IntPtr.Zero)
                CloseHandle(userHandle);

            if (impersonationContext != null)
                impersonationContext.Undo();
        }
        #endregion

    }
}
