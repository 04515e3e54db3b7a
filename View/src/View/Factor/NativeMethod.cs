namespace View.Factor
{
    /// <summary>
    /// The Windows message and system command the sale screen filters to keep its window from
    /// being moved.
    /// </summary>
    internal static class NativeMethod
    {
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
    }
}
