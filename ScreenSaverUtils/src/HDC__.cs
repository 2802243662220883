namespace ScreenSaverUtils
{
    /// <summary>
    /// Opaque Win32 device-context handle
    /// </summary>
    public struct HDC__
    {
        public int unused;
    }
}
