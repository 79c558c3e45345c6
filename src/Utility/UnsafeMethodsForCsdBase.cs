using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Runtime.CompilerServices;

namespace ScanCRNet.Utility
{
    /// <summary>
    /// Class UnsafeMethodsForCsdBase
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal static class UnsafeMethodsForCsdBase
    {
        /// <summary>
        /// Copies a block of memory.
        /// </summary>
        /// <param name="lpDst">The destination address.</param>
        /// <param name="lpSrc">The source address.</param>
        /// <param name="len">The number of bytes to copy.</param>
        [DllImport("kernel32.dll", EntryPoint = "RtlMoveMemory")]
        internal static extern void CopyMemory(IntPtr lpDst, IntPtr lpSrc, int len);

        /// <summary>
        /// Gets the active window.
        /// </summary>
        /// <returns>System.IntPtr.</returns>
        [DllImport("user32.dll", EntryPoint = "GetActiveWindow", CharSet = CharSet.Auto, ExactSpelling = true)]
        internal static extern IntPtr GetActiveWindow();
    }
}
