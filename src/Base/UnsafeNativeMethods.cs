using System;
using System.Runtime.InteropServices;
using System.Text;

namespace ScanCRNet.Base
{
    public static class UnsafeNativeMethods
    {
        /// <summary>
        /// Scanner library path
        /// </summary>
        /// <value>The m_sz lib path.</value>

        private const string m_szLibPath = "CsdScan.dll";

        /// <summary>
        /// Gets the name of the driver.
        /// </summary>
        /// <param name="lpszDriverName">Name of the lpsz driver.</param>
        /// <param name="lpszVersion">The LPSZ version.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdGetDriverName")]
        internal static extern int GetDriverName(StringBuilder lpszDriverName, StringBuilder lpszVersion);

        /// <summary>
        /// Gets the name of the scanner.
        /// </summary>
        /// <param name="lpszScannerName">Name of the lpsz scanner.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdGetScannerName")]
        internal static extern int GetScannerName(StringBuilder lpszScannerName);

        /// <summary>
        /// Creates an image ex.
        /// </summary>
        /// <param name="lWidth">Width of the l.</param>
        /// <param name="lHeight">Height of the l.</param>
        /// <param name="lBps">The l BPS.</param>
        /// <param name="lSpp">The l SPP.</param>
        /// <returns>IntPtr.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdCreateImageEx")]
        internal static extern IntPtr CreateImageEx(int lWidth, int lHeight, int lBps, int lSpp);

        /// <summary>
        /// Creates the image.
        /// </summary>
        /// <param name="lpInfo">The lp information.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdCreateImage")]
        internal static extern int CreateImage(ref CEIIMAGEINFO lpInfo);

        /// <summary>
        /// Releases the image.
        /// </summary>
        /// <param name="lpInfo">The lp information.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdReleaseImage")]
        internal static extern int ReleaseImage(ref CEIIMAGEINFO lpInfo);
        //
        // File I/O API
        //
        /// <summary>
        /// Saves the image.
        /// </summary>
        /// <param name="lpImage">The lp image.</param>
        /// <param name="szFileName">Name of the sz file.</param>
        /// <param name="nPage">The n page.</param>
        /// <param name="lFileType">Type of the l file.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdSaveImage")]
        internal static extern int SaveImage(ref CEIIMAGEINFO lpImage, [MarshalAs(UnmanagedType.LPStr)] string szFileName, int nPage, int lFileType);
        /// <summary>
        /// Saves the image ex.
        /// </summary>
        /// <param name="lpImage">The lp image.</param>
        /// <param name="lpiInfo">The lpi information.</param>
        /// <param name="szFileName">Name of the sz file.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdSaveImageEx")]
        internal static extern int SaveImageEx(ref CEIIMAGEINFO lpImage, ref CEIIMAGEFILEINFO lpiInfo, [MarshalAs(UnmanagedType.LPStr)] string szFileName);


        /// <summary>
        /// Loads the image.
        /// </summary>
        /// <param name="lpImage">The lp image.</param>
        /// <param name="szFileName">Name of the sz file.</param>
        /// <param name="nPage">The n page.</param>
        /// <param name="lFileType">Type of the l file.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdLoadImage")]
        internal static extern int LoadImage(ref CEIIMAGEINFO lpImage, [MarshalAs(UnmanagedType.LPStr)] string szFileName, int nPage, int lFileType);
        /// <summary>
        /// Loads the image ex.
        /// </summary>
        /// <param name="lpImage">The lp image.</param>
        /// <param name="lpInfo">The lp information.</param>
        /// <param name="szFileName">Name of the sz file.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdLoadImageEx")]
        internal static extern int LoadImageEx(ref CEIIMAGEINFO lpImage, ref CEIIMAGEFILEINFO lpInfo, [MarshalAs(UnmanagedType.LPStr)] string szFileName);

        /// <summary>
        /// Comps the image.
        /// </summary>
        /// <param name="lpImage">The lp image.</param>
        /// <param name="lpInfo">The lp information.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdCompImage")]
        internal static extern int CompImage(ref CEIIMAGEINFO lpImage, ref CEIIMAGEFILEINFO lpInfo);

        /// <summary>
        /// Decomps the image.
        /// </summary>
        /// <param name="lpImage">The lp image.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdDecompImage")]
        internal static extern int DecompImage(ref CEIIMAGEINFO lpImage);
        //
        // Control API
        //
        /// <summary>
        /// Probes this instance.
        /// </summary>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdProbe")]
        internal static extern int Probe();
        /// <summary>
        /// Probes the ex.
        /// </summary>
        /// <param name="driverNm">The driver nm.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdProbeEx")]
        internal static extern int ProbeEx(string driverNm);
        /// <summary>
        /// Terminates this instance.
        /// </summary>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdTerminate")]
        internal static extern int Terminate();
        /// <summary>
        /// Pars the get.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParGet")]
        internal static extern int ParGet(int uiParam, ref int lpParam);
        /// <summary>
        /// Pars the get.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParGet")]
        internal static extern int ParGet(int uiParam, ref bool lpParam);
        /// <summary>
        /// Pars the get.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParGet")]
        internal static extern int ParGet(int uiParam, StringBuilder lpParam);
        /// <summary>
        /// Pars the get.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParGet")]
        internal static extern int ParGet(int uiParam, int[] lpParam);
        /// <summary>
        /// Pars the get.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParGet")]
        internal static extern int ParGet(int uiParam, ref RAT lpParam);
        /// <summary>
        /// Pars the get.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParGet")]
        internal static extern int ParGet(int uiParam, ref RECT lpParam);
        /// <summary>
        /// Pars the get.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParGet")]
        internal static extern int ParGet(int uiParam, [MarshalAs(UnmanagedType.FunctionPtr)] LPFNSCANCALLBACK lpParam);
        /// <summary>
        /// Pars the get.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParGet")]
        internal static extern int ParGet(int uiParam, [MarshalAs(UnmanagedType.FunctionPtr)] LPFNSCANCALLBACKEX lpParam);
        /// <summary>
        /// Pars the get.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParGet")]
        internal static extern int ParGet(int uiParam, [MarshalAs(UnmanagedType.FunctionPtr)] LPFNKEYCALLBACK lpParam);
        /// <summary>
        /// Pars the get.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParGet")]
        internal static extern int ParGet(int uiParam, ref CEIIMAGEINFO lpParam);
        /// <summary>
        /// Pars the get.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParGet")]
        internal static extern int ParGet(int uiParam, ref CEIIMAGEINFO2 lpParam);
        /// <summary>
        /// Pars the get.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParGet")]
        internal static extern int ParGet(int uiParam, ref MAINTENANCEINFO lpParam);
        /// <summary>
        /// Pars the get.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParGet")]
        internal static extern int ParGet(int uiParam, ref GETPAGENUM lpParam);
        /// <summary>
        /// Pars the get.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParGet")]
        internal static extern int ParGet(int uiParam, ref RECOGCHARINFO lpParam);
        /// <summary>
        /// Pars the get.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParGet")]
        internal static extern int ParGet(int uiParam, ref RECOGCHARINFO2 lpParam);
        /// <summary>
        /// Pars the get.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParGet")]
        internal static extern int ParGet(int uiParam, ref OCRCHARPOSITION lpParam);
        /// <summary>
        /// Pars the get.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParGet")]
        internal static extern int ParGet(int uiParam, ref REJECTPOCKET lpParam);
        /// <summary>
        /// Pars the get.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParGet")]
        internal static extern int ParGet(int uiParam, ref MICRCHECKDIGIT lpParam);
        /// <summary>
        /// Pars the get.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParGet")]
        internal static extern int ParGet(int uiParam, ref SORTMETHOD lpParam);
        /// <summary>
        /// Pars the set.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParSet")]
        internal static extern int ParSet(int uiParam, int lpParam);
        /// <summary>
        /// Pars the set.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParSet")]
        internal static extern int ParSet(int uiParam, [MarshalAs(UnmanagedType.Bool)] bool lpParam);
        /// <summary>
        /// Pars the set.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParSet")]
        internal static extern int ParSet(int uiParam, [MarshalAs(UnmanagedType.LPStr)]string lpParam);
        /// <summary>
        /// Pars the set.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParSet")]
        internal static extern int ParSet(int uiParam, int[] lpParam);
        /// <summary>
        /// Pars the set.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParSet")]
        internal static extern int ParSet(int uiParam, ref RAT lpParam);
        /// <summary>
        /// Pars the set.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParSet")]
        internal static extern int ParSet(int uiParam, ref RECT lpParam);
        /// <summary>
        /// Pars the set.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParSet")]
        internal static extern int ParSet(int uiParam, [MarshalAs(UnmanagedType.FunctionPtr)] LPFNSCANCALLBACK lpParam);
        /// <summary>
        /// Pars the set.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParSet")]
        internal static extern int ParSet(int uiParam, [MarshalAs(UnmanagedType.FunctionPtr)] LPFNKEYCALLBACK lpParam);
        /// <summary>
        /// Pars the set.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParSet")]
        internal static extern int ParSet(int uiParam, [MarshalAs(UnmanagedType.FunctionPtr)] IntPtr lpParam);
        /// <summary>
        /// Pars the set.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParSet")]
        internal static extern int ParSet(int uiParam, ref CEIIMAGEINFO lpParam);
        /// <summary>
        /// Pars the set.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParSet")]
        internal static extern int ParSet(int uiParam, ref CEIIMAGEINFO2 lpParam);
        /// <summary>
        /// Pars the set.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParSet")]
        internal static extern int ParSet(int uiParam, ref REJECTPOCKET lpParam);
        /// <summary>
        /// Pars the set.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParSet")]
        internal static extern int ParSet(int uiParam, ref MICRCHECKDIGIT lpParam);
        /// <summary>
        /// Pars the set.
        /// </summary>
        /// <param name="uiParam">The ui parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParSet")]
        internal static extern int ParSet(int uiParam, ref SORTMETHOD lpParam);
        /// <summary>Formats the string.</summary>
        /// <param name="nCode">The n code.</param>
        /// <param name="lpString">The lp string.</param>
        /// <param name="lMaxLen">Maximum length of the l.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdFormatString")]
        internal static extern int FormatString(int nCode, [MarshalAs(UnmanagedType.LPStr)]StringBuilder lpString, ref int lMaxLen);
        //
        // Scan Control API
        //
        /// <summary>
        /// Starts the scan.
        /// </summary>
        /// <param name="lpFileName">Name of the lp file.</param>
        /// <param name="lpReserved1">The lp reserved1.</param>
        /// <param name="lpReserved2">The lp reserved2.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdStartScan")]
        internal static extern int StartScan([MarshalAs(UnmanagedType.LPStr)] string lpFileName, IntPtr lpReserved1, IntPtr lpReserved2);
        /// <summary>
        /// Reads the page.
        /// </summary>
        /// <param name="lpImage">The lp image.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdReadPage")]
        internal static extern int ReadPage(ref CEIIMAGEINFO lpImage);
        /// <summary>
        /// Reads the page2.
        /// </summary>
        /// <param name="lpImage">The lp image.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdReadPage")]
        internal static extern int ReadPage2(ref CEIIMAGEINFO2 lpImage);
        /// <summary>
        /// Reads the page start.
        /// </summary>
        /// <param name="lpImage">The lp image.</param>
        /// <param name="lpCallBack">The lp call back.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdReadPageStart")]
        internal static extern int ReadPageStart(ref CEIIMAGEINFO lpImage, [MarshalAs(UnmanagedType.FunctionPtr)] LPFNSCANCALLBACK lpCallBack);
        /// <summary>
        /// Gets the status.
        /// </summary>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdGetStatus")]
        internal static extern int GetStatus();
        //
        // Scanner Configuration Utility
        //
        /// <summary>
        /// Drvs the set dialog.
        /// </summary>
        /// <param name="hInstance">The h instance.</param>
        /// <param name="hWnd">The h WND.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdDrvSetDialog")]
        internal static extern int DrvSetDialog(IntPtr hInstance, IntPtr hWnd);
        /// <summary>
        /// Drvs the dialog.
        /// </summary>
        /// <param name="hInstance">The h instance.</param>
        /// <param name="hWnd">The h WND.</param>
        /// <param name="nDlgID">The n DLG ID.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdDrvDialog")]
        internal static extern int DrvDialog(IntPtr hInstance, IntPtr hWnd, int nDlgID);
        //
        // Abort Scan API
        //
        /// <summary>
        /// Stops the scan.
        /// </summary>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdStopScan")]
        internal static extern int StopScan();
        /// <summary>
        /// Aborts the scan.
        /// </summary>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdAbortScan")]
        internal static extern int AbortScan();

        /// <summary>
        /// Uploads the firmware.
        /// </summary>
        /// <param name="pInfo">The p information.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdUploadFirmware")]
        internal static extern int UploadFirmware(ref UPLOADFIRMWAREINFO pInfo);

        //
        // Compatible functions
        //
        /// <summary>
        /// Gets the page number.
        /// </summary>
        /// <param name="szFileName">Name of the sz file.</param>
        /// <param name="lpPage">The lp page.</param>
        /// <param name="lFileType">Type of the l file.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdGetPageNumber")]
        private static extern int GetPageNumber([MarshalAs(UnmanagedType.LPStr)] string szFileName, ref int lpPage, ref int lFileType);

        /// <summary>
        /// Gets the last error.
        /// </summary>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdGetLastError")]
        private static extern int GetLastError();

        /// <summary>
        /// Sets the last error.
        /// </summary>
        /// <param name="iErr">The i err.</param>
        [DllImport(m_szLibPath, EntryPoint = "CsdSetLastError")]
        private static extern void SetLastError(int iErr);

        /// <summary>
        /// Counts the only.
        /// </summary>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdCountOnly")]
        private static extern int CountOnly();

        /// <summary>
        /// Counts the only start.
        /// </summary>
        /// <param name="lpfnCallBack">The lpfn call back.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdCountOnlyStart")]
        private static extern int CountOnlyStart([MarshalAs(UnmanagedType.FunctionPtr)] LPFNSCANCALLBACK lpfnCallBack);

        /// <summary>
        /// Reads the buffer.
        /// </summary>
        /// <param name="lpBuffer">The lp buffer.</param>
        /// <param name="lpdwReadSize">Size of the LPDW read.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdReadBuffer")]
        private static extern int ReadBuffer(IntPtr lpBuffer, ref int lpdwReadSize);

        /// <summary>
        /// Flashes the scanned image.
        /// </summary>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdFlashScannedImage")]
        private static extern int FlashScannedImage();

        #region "Parameter Bank"
        //
        // Parameter bank functions
        //
        /// <summary>Pars the get type.</summary>
        /// <param name="uiParNo">The ui par no.</param>
        /// <param name="lpType">Type of the lp.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParGetType")]
        private static extern int ParGetType(int uiParNo, ref int lpType);
        /// <summary>
        /// Pars the get choice flags.
        /// </summary>
        /// <param name="uiParNo">The ui par no.</param>
        /// <param name="lpFlags">The lp flags.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParGetChoiceFlags")]
        private static extern int ParGetChoiceFlags(int uiParNo, ref int lpFlags);

        /// <summary>
        /// Pars the get choice count.
        /// </summary>
        /// <param name="uiParNo">The ui par no.</param>
        /// <param name="lpCount">The lp count.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParGetChoiceCount")]
        private static extern int ParGetChoiceCount(int uiParNo, ref int lpCount);

        /// <summary>
        /// Pars the get choice.
        /// </summary>
        /// <param name="uiParNo">The ui par no.</param>
        /// <param name="iIndex">Index of the i.</param>
        /// <param name="lpVoid">The lp void.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParGetChoice")]
        private static extern int ParGetChoice(int uiParNo, int iIndex, ref int lpVoid);

        /// <summary>
        /// Pars the get choice length.
        /// </summary>
        /// <param name="uiParNo">The ui par no.</param>
        /// <param name="iIndex">Index of the i.</param>
        /// <param name="lpLength">Length of the lp.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParGetChoiceLen")]
        private static extern int ParGetChoiceLen(int uiParNo, int iIndex, ref int lpLength);

        //
        // Session control functions.
        //
        /// <summary>
        /// Pars the save file.
        /// </summary>
        /// <param name="lpszFileName">Name of the LPSZ file.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParSaveFile")]
        private static extern int ParSaveFile([MarshalAs(UnmanagedType.LPStr)] string lpszFileName);

        /// <summary>
        /// Pars the restore file.
        /// </summary>
        /// <param name="lpszFileName">Name of the LPSZ file.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParRestoreFile")]
        private static extern int ParRestoreFile([MarshalAs(UnmanagedType.LPStr)] string lpszFileName);
        #endregion

        //
        // One Shot API
        //
        /// <summary>
        /// Scans the one page.
        /// </summary>
        /// <param name="lpFileName">Name of the lp file.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdScanOnePage")]
        private static extern int ScanOnePage([MarshalAs(UnmanagedType.LPStr)] string lpFileName);

        /// <summary>
        /// Scans the specified lp file name.
        /// </summary>
        /// <param name="lpFileName">Name of the lp file.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdScan")]
        private static extern int Scan([MarshalAs(UnmanagedType.LPStr)] string lpFileName);

        /// <summary>
        /// Pars the set.
        /// </summary>
        /// <param name="uiParam">The UI parameter.</param>
        /// <param name="lpParam">The lp parameter.</param>
        /// <returns>System.Int32.</returns>
        [DllImport(m_szLibPath, EntryPoint = "CsdParSet")]
        internal static extern int ParSet(int uiParam, ref VIEWOFIMAGE lpParam);
    }

    /// <summary>
    /// Struct VIEWOFIMAGE
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4, CharSet = CharSet.Ansi)]
    internal struct VIEWOFIMAGE
    {
        /// <summary>
        /// The layout is sequential with Pack = 4, so the fields must stay in this order and no
        /// field may be inserted. Every field is pointer-width, so Marshal.SizeOf gives 12 bytes in
        /// a 32-bit process and 24 bytes in a 64-bit process. Any size written into this struct
        /// therefore differs by process bitness, and the native side must agree with the same
        /// width.
        /// </summary>
        public IntPtr cbSize;
        /// <summary>
        /// This is a window handle passed as a raw IntPtr. Nothing here keeps the window alive, so
        /// the handle is only meaningful while that window still exists. IntPtr.Zero passes a null
        /// handle.
        /// </summary>
        public IntPtr hwndFrontSideImage;
        /// <summary>
        /// This is the same as the field above. It is a separate slot read by position, so swapping
        /// it with the front-side field swaps which window the native side receives.
        /// </summary>
        public IntPtr hwndBackSideImage;

    }
}
