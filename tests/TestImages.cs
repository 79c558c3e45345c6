using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using ScanCRNet.Base;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ScanCRNet.Tests
{
    /// <summary>
    /// Makes small encoded page images, and feeder folders of them for the scanner stand-in.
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

        /// <summary>
        /// Writes one PNG page a size (page1.png, page2.png, ...) into a new folder, with
        /// page{n}.png.micr and .ocr holding "M{n}" and "O{n}", and points CSD_FEEDER at it.
        /// </summary>
        internal static string Feeder(params Size[] sizes)
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            for (int i = 0; i < sizes.Length; i++)
            {
                string page = Path.Combine(dir, "page" + (i + 1) + ".png");
                File.WriteAllBytes(page, Png(sizes[i].Width, sizes[i].Height));
                File.WriteAllText(page + ".micr", "M" + (i + 1));
                File.WriteAllText(page + ".ocr", "O" + (i + 1));
            }
            Environment.SetEnvironmentVariable("CSD_FEEDER", dir);
            return dir;
        }
    }
}
