/*
 * Declares the native Win32 functions this library calls: Internet reads the connection state
 * through wininet, and OptimizedBitmap creates and deletes memory device contexts through gdi32.
 */
using System;
using System.Runtime.InteropServices;

namespace ScreenSaverUtils
{
    class Module
    {

        /// <summary>
        /// Retrieves the connected state of the local system
        /// </summary>
        [DllImport("wininet.dll", SetLastError = false, PreserveSig = true)]
        unsafe public static extern Int32 InternetGetConnectedState(
            [In] uint* flags
            , [In] uint reserved
        );

        /// <summary>
        /// Returns a new memory device context, or null on failure; the caller owns it and must
        /// free it with DeleteDC, as OptimizedBitmap.Dispose does.
        /// </summary>
        [DllImport("gdi32.dll", SetLastError = false, PreserveSig = true)]
        unsafe public static extern HDC__* CreateCompatibleDC(
            [In] HDC__* hdc
        );

        /// <summary>
        /// Returns nonzero on success; call it once for each context made by CreateCompatibleDC.
        /// </summary>
        [DllImport("gdi32.dll", SetLastError = false, PreserveSig = true)]
        unsafe public static extern Int32 DeleteDC(
            [In] HDC__* hdc
        );

        [DllImport("gdi32", EntryPoint = "a", SetLastError = false, PreserveSig = true)]
        unsafe public static extern Int32 GdiFunction(
            [In] void* p0
            , [Out] uint p1
            , [In] void* p2
        );

    }
}
