/*
 * Drives ScanPage.DoScanAsync over feeder folders from TestImages.Feeder and checks its events,
 * the items they carry, the temp files of scanned sides and the driver dialog. The constructor
 * starts the driver in simplex mode, and Dispose frees every collected item before terminating it.
 * The Scan helper subscribes to the events, runs one scan, waits up to ten seconds for ScanComp
 * and for the expected count of items, then sorts them so that index i holds PageCount i + 1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using ScanCRNet;
using ScanCRNet.Utility;
using Xunit;

namespace ScanCRNet.Tests
{
    /// <summary>
    /// The asynchronous scan, the scanned items' temp files and the driver dialog, against the
    /// scanner stand-in in stubs/.
    /// </summary>
    public class ScanPageTests : IDisposable
    {
        /// <summary>
        /// Event handlers may run on other threads, so items is filled under its own lock and
        /// sidesSeen, which counts OnPageComp, is raised with Interlocked.
        /// </summary>
        private readonly List<ScannedItemPair> items = new List<ScannedItemPair>();
        private int sidesSeen;

        public ScanPageTests()
        {
            Assert.Equal(Csd.CODE.OK, Csd.Probe());
            Assert.Equal(Csd.CODE.OK, Csd.ParSet(CSDP.FEEDER, Csd.FEEDER.SIMPLEX));
        }

        public void Dispose()
        {
            items.ForEach(item => item.Dispose());
            Csd.Terminate();
        }

        /// <summary>
        /// Runs DoScanAsync on a new ScanPage to its ScanComp, then waits for the finished items
        /// posted before it.
        /// </summary>
        private ScanCompletedEventArgs Scan(object taskId, int itemCount)
        {
            ScanCompletedEventArgs end = null;
            using (ScanPage scanner = new ScanPage())
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                scanner.OnPageComp += (sender, e) => Interlocked.Increment(ref sidesSeen);
                scanner.OnePageComp += (sender, e) => { lock (items) items.Add(e.Pair); };
                scanner.ScanComp += (sender, e) => { end = e; done.Set(); };
                scanner.DoScanAsync(taskId);
                Assert.True(done.Wait(10000), "ScanComp was not raised");
            }
            // Items posted before ScanComp can still be arriving after done is set, so the count
            // is polled until it matches or ten seconds pass.
            Assert.True(SpinWait.SpinUntil(() => { lock (items) return items.Count == itemCount; }, 10000));
            items.Sort((a, b) => a.PageCount.CompareTo(b.PageCount));
            return end;
        }

        [Fact]
        public void SimplexScanRaisesOneItemAPageThenScanComp()
        {
            TestImages.Feeder(new Size(10, 20), new Size(30, 5), new Size(12, 12));
            object taskId = new object();

            // Three simplex pages give three items with no back side, MICR and OCR from each
            // page's own files, and one OnPageComp per side, three in all.
            ScanCompletedEventArgs end = Scan(taskId, 3);

            Assert.Null(end.Error);
            Assert.Same(taskId, end.UserState);
            Assert.Equal(new[] { 1, 2, 3 }, items.Select(item => item.PageCount));
            Assert.Equal(new[] { "M1", "M2", "M3" }, items.Select(item => item.MicrString));
            Assert.Equal(new[] { new Size(10, 20), new Size(30, 5), new Size(12, 12) },
                items.Select(item => item.ItemFront.ImgResult.Size));
            Assert.Equal("O2", items[1].ItemFront.StrOcr);
            Assert.All(items, item => Assert.Null(item.ItemBack));
            Assert.Equal(3, sidesSeen);
        }

        [Fact]
        public void DuplexScanPairsFrontAndBack()
        {
            TestImages.Feeder(new Size(10, 20), new Size(11, 21), new Size(30, 5), new Size(31, 6));
            Assert.Equal(Csd.CODE.OK, Csd.ParSet(CSDP.FEEDER, Csd.FEEDER.DUPLEX));

            // In duplex the four pages pair up as 1 with 2 and 3 with 4; an item's MICR comes from
            // its front page, so the items read M1 and M3, and the second back carries page 4's
            // OCR and file size.
            ScanCompletedEventArgs end = Scan(null, 2);

            Assert.Null(end.Error);
            Assert.Equal(new[] { 1, 2 }, items.Select(item => item.PageCount));
            Assert.Equal(new[] { "M1", "M3" }, items.Select(item => item.MicrString));
            Assert.True(items[1].ItemFront.IsFront);
            Assert.False(items[1].ItemBack.IsFront);
            Assert.Equal(new Size(30, 5), items[1].ItemFront.ImgResult.Size);
            Assert.Equal(new Size(31, 6), items[1].ItemBack.ImgResult.Size);
            Assert.Equal("O4", items[1].ItemBack.StrOcr);
            Assert.Equal(new FileInfo(Environment.GetEnvironmentVariable("CSD_FEEDER") + "/page4.png").Length,
                items[1].ItemBack.IqaInfo.fileSizeValue);
            Assert.Equal(4, sidesSeen);
        }

        [Fact]
        public void ScanCompCarriesTheDriversTextWhenTheScanFails()
        {
            string empty = TestImages.Feeder();
            // An empty feeder folder, a missing one and a stopped driver each end the scan with an
            // Error whose message is the driver's text for no paper, not ready and not found.
            Assert.Equal("There is no paper in the feeder.", Scan(null, 0).Error.Message);

            Directory.Delete(empty);
            CsdScanException error = Assert.IsType<CsdScanException>(Scan(null, 0).Error);
            Assert.Equal("The scanner is not ready.", error.Message);

            Csd.Terminate();
            Assert.Equal("The scanner is not found.", Scan(null, 0).Error.Message);
        }

        [Fact]
        public void ScannedSideParksItsImageInATempFile()
        {
            string dir = TestImages.Feeder(new Size(9, 9));
            byte[] page = File.ReadAllBytes(Path.Combine(dir, "page1.png"));
            Scan(null, 1);
            ScannedItemSide front = items[0].ItemFront;
            // Before any save there is no temp file, so LoadFromTemp returns false.
            Assert.False(front.LoadFromTemp());

            // The one new temp file that holds the page after a save.
            Func<Func<bool>, string> savedFile = save =>
            {
                // Comparing the temp folder before and after the save, and matching on content,
                // finds the saved file even if other files appear meanwhile.
                string[] before = Directory.GetFiles(Path.GetTempPath());
                Assert.True(save());
                return Directory.GetFiles(Path.GetTempPath()).Except(before)
                    .Single(file => File.ReadAllBytes(file).SequenceEqual(page));
            };
            // Saving the pair parks the front's image in the temp file and clears its unmanaged
            // pointer; loading restores the same bytes.
            string temp = savedFile(items[0].SaveToTemp);
            Assert.Equal(IntPtr.Zero, front.CeiImg.lpImage);

            Assert.True(items[0].LoadFromTemp());
            byte[] loaded = new byte[(int)front.CeiImg.tImageSize];
            Marshal.Copy(front.CeiImg.lpImage, loaded, 0, loaded.Length);
            Assert.Equal(page, loaded);

            // DeleteTemp removes the file and makes later loads fail; disposing the pair also
            // deletes a temp file that its side saved.
            front.DeleteTemp();
            Assert.False(File.Exists(temp));
            Assert.False(front.LoadFromTemp());

            temp = savedFile(front.SaveToTemp);
            items[0].Dispose();
            Assert.False(File.Exists(temp));
        }

        [Fact]
        public void DriverDialogReturnsTheDriversAnswer()
        {
            // Show returns the driver's code with or without an owner form, and NODEVICE once the
            // driver is stopped.
            Assert.Equal(Csd.CODE.OK, DriverDialog.Show());
            using (Form form = new Form())
            {
                Assert.Equal(Csd.CODE.OK, DriverDialog.Show(form));
            }
            Csd.Terminate();
            Assert.Equal(Csd.CODE.NODEVICE, DriverDialog.Show());
        }
    }
}
