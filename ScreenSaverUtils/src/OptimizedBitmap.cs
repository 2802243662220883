using System;
using System.Drawing;

namespace ScreenSaverUtils
{
    /// <summary>
    /// Provides an optimized approach to drawing bitmap images
    /// </summary>
    public unsafe class OptimizedBitmap: IDisposable
 {
        private HDC__* hdc = null;

        private System.Drawing.Graphics graphics;

		/// <summary>
        /// Creates hardware compatible image drawing device
        /// </summary>
        /// <param name="g">Graphic image to fit</param>
        /// <param name="reserved">Reserved value</param>
        public OptimizedBitmap(Graphics g,
            int reserved)
        {
            // GetHdc locks the Graphics; no other call may be made on g until ReleaseHdc below.
            IntPtr hdcPtr = g.GetHdc();

            HDC__* sourceHdc = (HDC__*)hdcPtr.ToPointer();

            //Instantiate an instance of a memory device context
            hdc = Module.CreateCompatibleDC(sourceHdc);

            //Release previous instance of GDI primitive
            g.ReleaseHdc(hdcPtr);
        }

        /// <summary>
        /// Private Constructor
        /// </summary>
        private OptimizedBitmap(
        )
        {
        }

        /// <summary>
        /// Releases memory-resources from the OptimizedBitmap
        /// </summary>
        public virtual void Dispose()
        {
            // The Graphics built on the memory context is disposed before DeleteDC, so it never
            // outlives that context.
            if (graphics != null)
            {
                graphics.Dispose();
                graphics = null;

            }

            if (hdc != null)
            {
                //Remove display device context
                Module.DeleteDC(hdc);
                // Nulling both fields lets a second Dispose call do nothing.
                hdc = null;

            }
        }

        /// <summary>
        /// Created once on first call from the memory context, then the same Graphics is returned
        /// each time.
        /// </summary>
        public Graphics get_Graphics()
        {
            if (graphics == null)
            {
                //Instantiate an instance of the object
                graphics = Graphics.FromHdc(new IntPtr(hdc));
            }

            return graphics;
        }

    }
}
