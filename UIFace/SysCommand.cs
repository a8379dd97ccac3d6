namespace UIFace
{
    /// <summary>
    /// Window commands, sent to the host as the Win32 WM_SYSCOMMAND codes it passes to its window.
    /// </summary>
    public enum SysCommand
    {
        Minimize = 0xF020,
        Maximize = 0xF030,
        Close = 0xF060,
        Restore = 0xF120
    }
}
