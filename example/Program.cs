using System;
using System.Threading;
using ScanCRNet;
using ScanCRNet.Utility;

namespace ScanCRNet.Example
{
    /// <summary>
    /// Starts the driver, prints its identity, scans the feeder once with ScanPage.DoScanAsync
    /// (duplex when given the argument "duplex"), prints each finished item, and stops the driver.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int result = Csd.Probe();
            if (result != Csd.CODE.OK)
            {
                Console.WriteLine("The driver did not start: " + ScanUtility.GetErrorMsg(result));
                return 1;
            }
            DriverInfo driver = ScanUtility.GetDriverInfo();
            ScannerInfo scanner = ScanUtility.GetScannerInfo();
            Console.WriteLine("Driver: {0} {1}", driver.Name, driver.Version);
            Console.WriteLine("Scanner: {0}", scanner.Name);
            Console.WriteLine("Firmware: {0}", scanner.FirmwareInfo);

            bool duplex = args.Length > 0 && args[0] == "duplex";
            Csd.ParSet(CSDP.FEEDER, duplex ? Csd.FEEDER.DUPLEX : Csd.FEEDER.SIMPLEX);

            // ScanPage posts its events to the caller's context; this one runs them in order.
            SynchronizationContext.SetSynchronizationContext(new InOrderContext());
            Exception error = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            using (ScanPage scanPage = new ScanPage())
            {
                scanPage.OnePageComp += (sender, e) => PrintItem(e.Pair);
                scanPage.ScanComp += (sender, e) =>
                {
                    error = e.Error;
                    done.Set();
                };
                scanPage.DoScanAsync(null);
                done.WaitOne();
            }
            Console.WriteLine(error == null ? "Scan ended." : "Scan failed: " + error.Message);

            Csd.Terminate();
            return error == null ? 0 : 1;
        }

        private static void PrintItem(ScannedItemPair pair)
        {
            Console.WriteLine("Item {0}: MICR \"{1}\"", pair.PageCount, pair.MicrString);
            PrintSide("front", pair.ItemFront);
            PrintSide("back", pair.ItemBack);
            pair.Dispose();
        }

        private static void PrintSide(string name, ScannedItemSide side)
        {
            if (side != null)
            {
                Console.WriteLine("  {0}: {1}x{2} image, OCR \"{3}\"", name, side.ImgResult.Width, side.ImgResult.Height, side.StrOcr);
            }
        }

        /// <summary>
        /// Runs each posted event at once on the scanning thread, so that the items and the end
        /// arrive in the order they happened.
        /// </summary>
        private class InOrderContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state)
            {
                d(state);
            }
        }
    }
}
