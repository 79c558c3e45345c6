/*
 * Exercises the driver calls in Csd and ScanUtility one job at a time: start and stop, identity
 * and error text, parameters, page reading, image buffers, firmware upload and raw memory copies.
 * xUnit builds a new instance per test, so the constructor starts the driver before each test and
 * Dispose terminates it after. Page tests first fill a feeder folder with TestImages.Feeder, which
 * points CSD_FEEDER at it, and call StartScan before ReadPage.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using ScanCRNet;
using ScanCRNet.Base;
using ScanCRNet.Utility;
using Xunit;

namespace ScanCRNet.Tests
{
    /// <summary>
    /// The driver jobs through Csd and ScanUtility, against the scanner stand-in in stubs/.
    /// </summary>
    public class DriverTests : IDisposable
    {
        public DriverTests()
        {
            // Asserting here fails each test at its start if the driver cannot be started.
            Assert.Equal(Csd.CODE.OK, Csd.Probe());
        }

        public void Dispose()
        {
            Csd.Terminate();
        }

        [Fact]
        public void ProbeVariantsStartTheDriverAndTerminateVariantsStopIt()
        {
            Assert.Contains("\\CsdScan", Environment.GetEnvironmentVariable("PATH"));
            // GetStatus gives NODEVICE while the driver is stopped and OK while it runs, so each
            // stop and start variant is checked right after it, alternating so that every probe
            // begins from a stopped driver.
            Assert.Equal(Csd.CODE.OK, Csd.Terminate());
            Assert.Equal(Csd.CODE.NODEVICE, Csd.GetStatus());
            Assert.Equal(Csd.CODE.OK, Csd.Probe("CsdScan"));
            Assert.Equal(Csd.CODE.OK, Csd.GetStatus());
            Csd.TerminateEx();
            Assert.Equal(Csd.CODE.NODEVICE, Csd.GetStatus());
            Assert.Equal(Csd.CODE.OK, Csd.ProbeEx());
            Assert.Equal(Csd.CODE.OK, Csd.GetStatus());
        }

        [Fact]
        public void DriverAndScannerInfoCarryTheDriversText()
        {
            DriverInfo driver = ScanUtility.GetDriverInfo();
            ScannerInfo scanner = ScanUtility.GetScannerInfo();

            Assert.Equal("CsdScan stand-in driver", driver.Name);
            Assert.Equal("1.0", driver.Version);
            Assert.Equal("CsdScan stand-in scanner", scanner.Name);
            Assert.Equal("CsdScan stand-in firmware 1.0", scanner.FirmwareInfo);
        }

        [Fact]
        public void GetErrorMsgGivesTheDriversTextForACode()
        {
            Assert.Equal("There is no paper in the feeder.", ScanUtility.GetErrorMsg(Csd.CODE.NOPAPER));
        }

        [Fact]
        public void ParametersRoundTripThroughParSetAndParGet()
        {
            // The outputs start at 0, false and null, unlike the 140, true and "ABC-123" that are
            // set, so the asserts below show that each ParGet overload wrote its ref argument.
            int number = 0;
            bool flag = false;
            string text = null;
            Assert.Equal(Csd.CODE.OK, Csd.ParSet(CSDP.BRIGHTNESS, 140));
            Assert.Equal(Csd.CODE.OK, Csd.ParSet(CSDP.NOBUZZER, true));
            Assert.Equal(Csd.CODE.OK, Csd.ParSet(CSDP.IMPSTRING, "ABC-123"));
            Assert.Equal(Csd.CODE.OK, Csd.ParSet(CSDP.MODE, Csd.MODE.COLOR));

            Assert.Equal(Csd.CODE.OK, Csd.ParGet(CSDP.BRIGHTNESS, ref number));
            Assert.Equal(Csd.CODE.OK, Csd.ParGet(CSDP.NOBUZZER, ref flag));
            Assert.Equal(Csd.CODE.OK, Csd.ParGet(CSDP.IMPSTRING, ref text));
            Assert.Equal(140, number);
            Assert.True(flag);
            Assert.Equal("ABC-123", text);
            // The mode written with ParSet is read back through ScanUtility's parameterless
            // GetScanMode rather than through ParGet.
            Assert.Equal(Csd.MODE.COLOR, ScanUtility.GetScanMode());
        }

        [Fact]
        public void ParGetOfAStringLeavesEmptyTextWhenTheCallFails()
        {
            // Starting from "old" shows that a failed string ParGet overwrites the argument with
            // empty text instead of leaving it; Terminate first makes the call fail with NODEVICE.
            string text = "old";
            Csd.Terminate();
            Assert.Equal(Csd.CODE.NODEVICE, Csd.ParGet(CSDP.IMPSTRING, ref text));
            Assert.Equal("", text);
        }

        [Fact]
        public void CharacterAndIqaInfoFollowTheCurrentPage()
        {
            string dir = TestImages.Feeder(new Size(8, 8));
            // The empty .ocr file replaces the "O1" that Feeder wrote, so the OCR text of the page
            // read below is empty while its MICR text stays "M1".
            File.WriteAllText(Path.Combine(dir, "page1.png.ocr"), "");
            Assert.Equal(Csd.CODE.OK, Csd.StartScan());
            Image image;
            Assert.Equal(Csd.CODE.OK, Csd.ReadPage(out image));

            Assert.Equal("M1", ScanUtility.GetCharacter(CSDP.MICRDATALEN, CSDP.MICRDATA));
            Assert.Equal("", ScanUtility.GetCharacter(CSDP.OCRDATALEN, CSDP.OCRDATA));
            // The IQA file size is the byte length of the page's encoded file, the PNG written for
            // it.
            Assert.Equal(new FileInfo(Path.Combine(dir, "page1.png")).Length, ScanUtility.GetIQAInfo().fileSizeValue);
        }

        [Fact]
        public void ReadPageGivesEachFeederImageThenTheEndCode()
        {
            TestImages.Feeder(new Size(20, 10), new Size(7, 30));
            Image image;
            Assert.Equal(Csd.CODE.OK, Csd.StartScan());

            Assert.Equal(Csd.CODE.OK, Csd.ReadPage(out image));
            Assert.Equal(new Size(20, 10), image.Size);
            Assert.Equal(Csd.CODE.OK, Csd.ReadPage(out image));
            Assert.Equal(new Size(7, 30), image.Size);
            Assert.Equal(Csd.CODE.NOPAPER, Csd.ReadPage(out image));
            Assert.Null(image);

            Assert.Equal(Csd.CODE.OK, Csd.StartScan());
            Assert.Equal(Csd.CODE.OK, Csd.StopScan());
            Assert.Equal(Csd.CODE.NOPAPER, Csd.ReadPage(out image));

            // The driver's buffer of a page (here about 1.4 MB) is released once the Image is made.
            string page = Path.Combine(TestImages.Feeder(), "page1.bmp");
            // A blank 600 by 600 bitmap saved as BMP becomes the only page of an empty feeder
            // folder, with no .micr or .ocr files, and its file size sets the bound below.
            using (Bitmap bitmap = new Bitmap(600, 600))
            {
                bitmap.Save(page, ImageFormat.Bmp);
            }
            Assert.Equal(Csd.CODE.OK, Csd.StartScan());
            long before = NativeBytesInUse();
            Assert.Equal(Csd.CODE.OK, Csd.ReadPage(out image));
            image.Dispose();
            // Heap growth across ReadPage and Dispose must stay under half the file, about 0.7 MB
            // for the 1.4 MB page, so a page buffer still held would fail the test; the
            // long.MinValue floor lets use drop.
            Assert.InRange(NativeBytesInUse() - before, long.MinValue, new FileInfo(page).Length / 2);
        }

        /// <summary>
        /// Mirrors glibc's struct mallinfo2: ten size_t counters in this order, with UIntPtr
        /// matching size_t's width, returned by value from mallinfo2.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct MallInfo2
        {
            public UIntPtr arena, ordblks, smblks, hblks, hblkhd, usmblks, fsmblks, uordblks, fordblks, keepcost;
        }

        [DllImport("libc.so.6")]
        private static extern MallInfo2 mallinfo2();

        /// <summary>
        /// The bytes that the C heap has handed out and not yet taken back (in chunks and in
        /// mapped blocks).
        /// </summary>
        private static long NativeBytesInUse()
        {
            MallInfo2 info = mallinfo2();
            return (long)(ulong)info.uordblks + (long)(ulong)info.hblkhd;
        }

        [Fact]
        public void SavedImageLoadsBackAndCreateImageGivesABuffer()
        {
            byte[] png = TestImages.Png(5, 5);
            CEIIMAGEINFO saved = TestImages.InUnmanagedMemory(png);
            CEIIMAGEINFO loaded = new CEIIMAGEINFO();
            string path = Path.GetTempFileName();
            try
            {
                // SaveImage writes the buffer's bytes unchanged even with the TIFF type, so the
                // file equals the PNG; LoadImage then reads the file into a driver buffer that
                // ReleaseImage frees, clearing lpImage.
                Assert.Equal(Csd.CODE.OK, Csd.SaveImage(ref saved, path, 0, Csd.IMGTYPE.TIFF));
                Assert.Equal(png, File.ReadAllBytes(path));
                Assert.Equal(Csd.CODE.OK, Csd.LoadImage(ref loaded, path, 0, Csd.IMGTYPE.TIFF));
                byte[] bytes = new byte[(int)loaded.tImageSize];
                Marshal.Copy(loaded.lpImage, bytes, 0, bytes.Length);
                Assert.Equal(png, bytes);
                Assert.Equal(Csd.CODE.OK, Csd.ReleaseImage(ref loaded));
                Assert.Equal(IntPtr.Zero, loaded.lpImage);
            }
            finally
            {
                // The saved buffer came from AllocHGlobal in InUnmanagedMemory, so it is freed
                // here and not with ReleaseImage.
                Marshal.FreeHGlobal(saved.lpImage);
                File.Delete(path);
            }

            CEIIMAGEINFO created = new CEIIMAGEINFO();
            created.lWidth = 16;
            created.lHeight = 3;
            created.lBps = 8;
            created.lSpp = 3;
            Assert.Equal(Csd.CODE.OK, Csd.CreateImage(ref created));
            Assert.NotEqual(IntPtr.Zero, created.lpImage);
            // 16 pixels by 3 rows by 3 one-byte samples gives 144 bytes.
            Assert.Equal(16 * 3 * 3, (int)created.tImageSize);
            Csd.ReleaseImage(ref created);
        }

        [Fact]
        public void UploadFirmwareTakesOnlyAReadableFile()
        {
            UPLOADFIRMWAREINFO info = new UPLOADFIRMWAREINFO();
            info.lpstrFilename = Path.GetTempFileName();
            // dwSize carries the structure's marshalled size; an empty but readable temp file is
            // accepted, and after it is deleted the same call returns BADFILE.
            info.dwSize = Marshal.SizeOf(info);
            try
            {
                Assert.Equal(Csd.CODE.OK, Csd.UploadFirmware(ref info));
            }
            finally
            {
                File.Delete(info.lpstrFilename);
            }
            Assert.Equal(Csd.CODE.BADFILE, Csd.UploadFirmware(ref info));
        }

        [Fact]
        public void CopyMemoryCopiesTheBytes()
        {
            IntPtr source = Marshal.AllocHGlobal(4);
            IntPtr destination = Marshal.AllocHGlobal(4);
            try
            {
                Marshal.Copy(new byte[] { 1, 2, 3, 4 }, 0, source, 4);
                // A nonzero return from CopyMemory is taken as success; the bytes read back from
                // the destination confirm that all four were copied.
                Assert.NotEqual(0, UnsafeMethodsForCsd.CopyMemory(destination, source, 4));
                byte[] copied = new byte[4];
                Marshal.Copy(destination, copied, 0, 4);
                Assert.Equal(new byte[] { 1, 2, 3, 4 }, copied);
            }
            finally
            {
                Marshal.FreeHGlobal(source);
                Marshal.FreeHGlobal(destination);
            }
        }
    }
}
