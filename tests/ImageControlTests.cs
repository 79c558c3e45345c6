/*
 * Checks the helpers that name a scan mode and that decode or save an image held in unmanaged
 * memory; the image tests build that memory with TestImages.InUnmanagedMemory and free it with
 * FreeHGlobal in finally.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using ScanCRNet;
using ScanCRNet.Base;
using ScanCRNet.Utility;
using Xunit;

namespace ScanCRNet.Tests
{
    public class ImageControlTests
    {
        [Fact]
        public void GetScanModeNamesEachModeAndNothingElse()
        {
            // The arguments are bits per sample and samples per pixel; only 1/1, 4/1, 8/1 and 8/3
            // have names, and any other pair, such as 2/1 or 1/3, gives empty text.
            Assert.Equal("binary", ScanUtility.GetScanMode(1, 1));
            Assert.Equal("16-level Gray", ScanUtility.GetScanMode(4, 1));
            Assert.Equal("256-level Gray", ScanUtility.GetScanMode(8, 1));
            Assert.Equal("24-Bit Color", ScanUtility.GetScanMode(8, 3));
            Assert.Equal("", ScanUtility.GetScanMode(2, 1));
            Assert.Equal("", ScanUtility.GetScanMode(1, 3));
        }

        [Fact]
        public void ToImageDecodesAndSaveImageToFileWritesTheSameBytes()
        {
            byte[] png = TestImages.Png(31, 17);
            CEIIMAGEINFO info = TestImages.InUnmanagedMemory(png);
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            try
            {
                using (Image image = ImageControl.ToImage(info))
                {
                    Assert.Equal(new Size(31, 17), image.Size);
                }
                ImageControl.SaveImageToFile(info, path);
                Assert.Equal(png, File.ReadAllBytes(path));
                // Saving again to the now existing path throws IOException, so SaveImageToFile
                // does not overwrite a file.
                Assert.Throws<IOException>(() => ImageControl.SaveImageToFile(info, path));
            }
            finally
            {
                Marshal.FreeHGlobal(info.lpImage);
                File.Delete(path);
            }
        }

        [Fact]
        public void ToImageOnBytesThatAreNoImageThrowsCsdScanException()
        {
            CEIIMAGEINFO info = TestImages.InUnmanagedMemory(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 });
            try
            {
                // Eight bytes that no decoder reads surface as CsdScanException itself, since
                // Assert.Throws accepts only that exact type.
                Assert.Throws<CsdScanException>(() => ImageControl.ToImage(info));
            }
            finally
            {
                Marshal.FreeHGlobal(info.lpImage);
            }
        }
    }
}
