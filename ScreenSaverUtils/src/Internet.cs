using System;

namespace ScreenSaverUtils
{
    /// <summary>
    /// Class provides access to the Internet Connection state on the local system
    /// </summary>
    public unsafe class Internet: IDisposable
    {
        /// <summary>
        /// Tells whether the local system has a connection
        /// </summary>
        public bool get_Connected()
        {
            uint flags;
            return Module.InternetGetConnectedState(&flags, 0) != 0;
        }

        /// <summary>
        /// Releases nothing.
        /// </summary>
        public virtual void Dispose()
        {
        }
    }
}
