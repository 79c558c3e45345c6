/*
 * Opens the driver dialog by passing Csd.DrvDialog the instance handle of the entry assembly's
 * first module and an owner window handle, then returns that call's int result unchanged.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ScanCRNet.Utility
{
    public static class DriverDialog
    {
        /// <summary>
        /// ドライバダイアログを表示する。
        /// </summary>
        public static int Show()
        {
            // A null form makes the currently active window the dialog's owner.
            return Show(null);
        }
        /// <summary>
        /// ドライバダイアログを表示する。
        /// </summary>
        public static int Show(Form drvForm)
        {
            Module[] ms = Assembly.GetEntryAssembly().GetModules();
            IntPtr instPtr = Marshal.GetHINSTANCE(ms[0]);
            IntPtr wndPtr = IntPtr.Zero;
            if (drvForm == null)
            {
                wndPtr = UnsafeMethodsForCsd.GetActiveWindow();
            }
            else
            {
                wndPtr = drvForm.Handle;
            }

            return Csd.DrvDialog(instPtr, wndPtr, 0);
        }
    }
}
