namespace ScanCRNet.Utility
{
    using System;

    /// <summary>
    /// Provides unsafe methods for csd driver.
    /// </summary>
    public static class UnsafeMethodsForCsd
    {
        /// <summary>
        /// Copies memory.
        /// </summary>
        /// <param name="lpDst">The Pointer of the destination memory.</param>
        /// <param name="lpSrc">The Pointer of the source memory.</param>
        /// <param name="len">The number of bytes to copy.</param>
        /// <returns>not zero if successed.</returns>
        public static int CopyMemory(IntPtr lpDst, IntPtr lpSrc, int len)
        {
            // RtlMoveMemory returns nothing and has no failure result, so a copy that returns is
            // reported as success (non-zero). Both pointers must cover at least len bytes.
            UnsafeMethodsForCsdBase.CopyMemory(lpDst, lpSrc, len);
            return 1;
        }

        /// <summary>
        /// This returns the handle of the window that is currently active, which can serve as the
        /// owner for driver dialogs.
        /// </summary>
        public static IntPtr GetActiveWindow(){
            return UnsafeMethodsForCsdBase.GetActiveWindow();
        }
    }
}
