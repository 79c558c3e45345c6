using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using ScanCRNet.Base;

namespace ScanCRNet.Tests
{
    /// <summary>
    /// Makes small encoded page images for the tests.
    /// </summary>
    internal static class TestImages
    {
        internal static byte[] Png(int width, int height)
        {
            using (Bitmap bitmap = new Bitmap(width, height))
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        internal static CEIIMAGEINFO InUnmanagedMemory(byte[] bytes)
        {
            CEIIMAGEINFO info = new CEIIMAGEINFO();
            info.lpImage = Marshal.AllocHGlobal(bytes.Length);
            Marshal.Copy(bytes, 0, info.lpImage, bytes.Length);
            info.tImageSize = (IntPtr)bytes.Length;
            return info;
        }
    }
}
