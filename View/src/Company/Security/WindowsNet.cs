namespace Company.Security
{
    /// <summary>
    /// The advapi32 LogonUser values that ImpersonateUser passes, as the Win32 API numbers them.
    /// </summary>
    public static class WindowsNet
    {
        public enum LogonType : int
        {
            LOGON32_LOGON_NEW_CREDENTIALS = 9
        }

        public enum LogonProvider : int
        {
            LOGON32_PROVIDER_WINNT50 = 3
        }
    }
}
