using System;

namespace ScreenSaverUtils
{
    /// <summary>
    /// Class provides access to the Internet Connection state on the local system
    /// </summary>
    public class Internet: IDisposable
    {

        /// <summary>
        /// Only this method is shown, and it releases nothing.
        /// </summary>
        public virtual void Dispose()
        {
        }
    }
}
