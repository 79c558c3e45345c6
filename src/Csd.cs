using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using ScanCRNet.Base;
using ScanCRNet.Utility;
using MARSHAL = System.Runtime.InteropServices.Marshal;

namespace ScanCRNet
{
    #region Csd
    /// <summary>
    /// C# ScanDriver Interface Class
    /// </summary>
    /// <remarks>
    /// <para>Version 1.0 (290109)</para>
    /// <para>Requires C# Core edition -> http://www.microsoft.com/express/vcsharp/</para>
    /// </remarks>
    public static class Csd
    {
        #region Function for Driver Control

        /// <summary>
        /// Driver Name And Version Acquisition
        /// </summary>
        /// <param name="lpszDriverName">String buffer for driver name</param>
        /// <param name="lpszVersion">String buffer for driver version</param>
        /// <returns>Return code</returns>
        /// <remarks>
        /// <para>To provide information of the driver name and the driver version.</para>
        /// </remarks>
        public static int GetDriverInfo(StringBuilder lpszDriverName, StringBuilder lpszVersion)
        {
            // Both buffers are filled by the native driver, so the caller must give each
            // StringBuilder enough capacity for the longest name or version the driver can write.
            return UnsafeNativeMethods.GetDriverName(lpszDriverName, lpszVersion);
        }

        /// <summary>
        /// Scanner Name Acquisition
        /// </summary>
        /// <param name="lpszScannerName">String buffer for scanner name</param>
        /// <returns>Return code</returns>
        public static int GetScannerInfo(StringBuilder lpszScannerName)
        {
            // The caller must give the StringBuilder enough capacity for the scanner name, because
            // the driver writes into it directly.
            return UnsafeNativeMethods.GetScannerName(lpszScannerName);
        }

        /// <summary>
        /// Image Allocation
        /// </summary>
        /// <param name="lpInfo">Address of the CEIIMAGEINFO structure</param>
        /// <returns>Return code</returns>
        /// <remarks>
        /// <para>Allocates the specified memory block(s) for the image. The driver sets the value for the following elements.</para>
        /// <para>Image bits per pixel: Bits per pixel image buffer is based on the scanning mode (image color) and image output format which set to the driver.</para>
        /// <para>Image samples per pixels: Samples per pixel image buffer continue samples per pixel which set to the driver.</para>
        /// <para>Image width: Image width buffer becomes the continuous value of the width which the driver held.</para>
        /// <para>Image height: Image height buffer becomes the value of height which is controlled by CI_IMGCTRL_INFINITEHEIGHT.</para>
        /// <para>And this function is set to the following elements depending on the condition to be set to the driver.</para>
        /// <para>Image buffer length: Buffer length value according to the image size.</para>
        /// <para>Buffer pointer to the image data: Store the memory pointer of buffer if pointer is exist.</para>
        /// <para>Number of the buffers assigned: Number of the buffer assigned when buffer has been requested.</para>
        /// </remarks>
        public static int CreateImage(ref CEIIMAGEINFO lpInfo)
        {
            // The structure is passed by reference because the driver writes the buffer pointer,
            // length and count back into the caller's copy. Set cbSize before the call, as
            // ReadPage does.
            return UnsafeNativeMethods.CreateImage(ref lpInfo);
        }

        /// <summary>
        /// Image Allocation
        /// </summary>
        /// <param name="lWidth">Image width</param>
        /// <param name="lHeight">Image height</param>
        /// <param name="lBps">Bits per pixel</param>
        /// <param name="lSpp">Samples per pixel</param>
        /// <returns>handle of CEI_IMAGE_HANDLE structure if successed. If error occurred at this API, return -1.</returns>
        /// <remarks>
        /// <para>Allocate the image
        /// (CEI_IMAGE_HANDLE)CEIIMPCONTROL() NOTE:Before using this API, please call AMP_CTRL_ALLOCATEIMAGE_TRUE(IDD_PXAMP)
        /// CreateImageEx()</para>
        /// </remarks>
        public static IntPtr CreateImageEx(int lWidth, int lHeight, int lBps, int lSpp)
        {
            // This returns an IntPtr handle instead of a return code. Check the handle against the
            // failure value given in the summary before using it.
            return UnsafeNativeMethods.CreateImageEx(lWidth, lHeight, lBps, lSpp);
        }

        /// <summary>
        /// Image Release
        /// </summary>
        /// <param name="lpInfo">Address of the CEIIMAGEINFO structure</param>
        /// <returns>Return code</returns>
        /// <remarks>
        /// <para>Releases the memory specified by the CEIIMAGEINFO structure</para>
        /// </remarks>
        public static int ReleaseImage(ref CEIIMAGEINFO lpInfo)
        {
            // Pass the same structure that CreateImage or ReadPage filled in, so the driver can
            // find the buffer it allocated.
            return UnsafeNativeMethods.ReleaseImage(ref lpInfo);
        }

        /// <summary>
        /// Save image
        /// </summary>
        /// <param name="lpImage">Address of the CEIIMAGEINFO structure</param>
        /// <param name="szFileName">Address of the buffer that specifies the path and file name</param>
        /// <param name="nPage">Page number</param>
        /// <param name="lFileType">File type</param>
        /// <returns>Return code</returns>
        /// <remarks>
        /// <para>Saves the image specified by the buffer pointed to by the CEIIMAGEINFO structure.</para>
        /// <para>The filename extension is overriden by the value of the lFileType parameter.</para>
        /// <para>The file open mode is determined by the value of the nPage parameter.</para>
        /// </remarks>
        public static int SaveImage(ref CEIIMAGEINFO lpImage, string szFileName, int nPage, int lFileType)
        {
            // The driver chooses the file open mode from nPage, so the page number sets whether
            // the file is created anew or appended to.
            return UnsafeNativeMethods.SaveImage(ref lpImage, szFileName, nPage, lFileType);
        }

        /// <summary>
        /// Save Image Data
        /// </summary>
        /// <param name="lpImage">Address of the CEIIMAGEINFO structure</param>
        /// <param name="lpiInfo">Address of the CEIIMAGEFILEINFO structure</param>
        /// <param name="szFileName">Address of the buffer that specifies the path and file name</param>
        /// <returns>Return code</returns>
        /// <remarks>
        /// <para>To save the image specified by the buffer pointed to by the CEIIMAGEINFO structure.</para>
        /// </remarks>
        public static int SaveImageEx(ref CEIIMAGEINFO lpImage, ref CEIIMAGEFILEINFO lpiInfo, string szFileName)
        {
            // The file-type and compression choices travel in the CEIIMAGEFILEINFO structure
            // instead of in separate arguments.
            return UnsafeNativeMethods.SaveImageEx(ref lpImage, ref lpiInfo, szFileName);
        }

        /// <summary>
        /// Image Load
        /// </summary>
        /// <param name="lpImage">Address of the CEIIMAGEINFO structure</param>
        /// <param name="szFileName">Address of the fully qualified path name for the file</param>
        /// <param name="nPage">Page Number</param>
        /// <param name="lFileType">Type of File loaded</param>
        /// <returns>Return code</returns>
        /// <remarks>
        /// <para>To load the image into the buffer of the CEIIMAGEINFO structure.</para>
        /// </remarks>
        public static int LoadImage(ref CEIIMAGEINFO lpImage, string szFileName, int nPage, int lFileType)
        {
            // The driver fills the image structure, so the caller releases the buffer afterwards
            // with ReleaseImage.
            return UnsafeNativeMethods.LoadImage(ref lpImage, szFileName, nPage, lFileType);
        }

        /// <summary>
        /// Image Load
        /// </summary>
        /// <param name="lpImage">Address of the CEIIMAGEINFO structure</param>
        /// <param name="lpInfo">Address of the CEIIMAGEFILEINFO structure</param>
        /// <param name="szFileName">Address of the fully qualified path name for the file</param>
        /// <returns>Return code</returns>
        /// <remarks>
        /// <para>To load the image into the buffer of the CEIIMAGEINFO structure. In addition, the structure of the file type or of a pointer variable CEIIMAGEFILEINFO.In addition, the structure of the file type or of a pointer variable details are set in the structure of the CEIIMAGEFILEINFO.</para>
        /// </remarks>
        public static int LoadImageEx(ref CEIIMAGEINFO lpImage, ref CEIIMAGEFILEINFO lpInfo, string szFileName)
        {
            // Both structures are written back by the driver, so the file details can be read from
            // lpInfo after a successful call.
            return UnsafeNativeMethods.LoadImageEx(ref lpImage, ref lpInfo, szFileName);
        }

        /// <summary>
        /// Image Compression (API for CORO Developer only)
        /// </summary>
        /// <param name="lpImage">Address of the CEIIMAGEINFO structure</param>
        /// <param name="lpInfo">Address of the CEIIMAGEFILEINFO structure</param>
        /// <returns>Return code</returns>
        /// <remarks>
        /// <para>To compress the image specified by the buffer pointed to by the CEIIMAGEINFO structure.</para>
        /// </remarks>
        public static int CompImage(ref CEIIMAGEINFO lpImage, ref CEIIMAGEFILEINFO lpInfo)
        {
            // The driver reads the target format from lpInfo.nFileType and lpInfo.nCompType.
            // ReadPage sets these two fields before it calls this method.
            return UnsafeNativeMethods.CompImage(ref lpImage, ref lpInfo);
        }

        /// <summary>
        /// Image Decompression (API for CORO Developer)
        /// </summary>
        /// <param name="lpImage">Address of the CEIIMAGEINFO structure</param>
        /// <returns>Return code</returns>
        /// <remarks>
        /// <para>To decompress the image pointed to the compression data buffer by the CEIIMAGEINFO structure.</para>
        /// </remarks>
        public static int DecompImage(ref CEIIMAGEINFO lpImage)
        {
            // The structure must already point at compressed data, such as the output of
            // CompImage.
            return UnsafeNativeMethods.DecompImage(ref lpImage);
        }
        #endregion //Function for Driver Control

        #region Function for Driver Initialization

        /// <summary>
        /// Start and Detect
        /// </summary>
        /// <returns>Return code</returns>
        /// <remarks>
        /// <para>The driver is caused to start. It is necessary to cause it to start to operate a driver. Please call the scanner detection function after having started a driver.</para>
        /// </remarks>
        public static int Probe()
        {
            // Reading Instance makes sure the ProbeInitialize singleton exists before the driver
            // starts. The local variable is not used after this line.
            ProbeInitialize probe = ProbeInitialize.Instance;
            // This starts the driver with the default name. The scanner detection call has to
            // follow it.
            return UnsafeNativeMethods.Probe();
        }

        /// <summary>
        /// Start and Detect (Expand)
        /// </summary>
        /// <param name="driverName">Dynamically specify the driver name.</param>
        /// <returns>Return code</returns>
        /// <remarks>
        /// <para>The driver is caused to start. It is necessary to cause it to start to operate a driver. Please call the scanner detection function (CI_SetupScanner) after having started a driver.</para>
        /// <para>Center can also switch the driver used at once when it develops on RedCorns. In addition, the required cost can be suppressed for driver development when it does combined investigation of two or more drivers.</para>
        /// </remarks>
        public static int Probe(string driverName)
        {
            // The singleton is touched here too, so both Probe overloads leave the same managed
            // state behind.
            ProbeInitialize probe = ProbeInitialize.Instance;
            // The named driver is loaded through ProbeEx instead of the default name used by the
            // parameterless overload.
            return UnsafeNativeMethods.ProbeEx(driverName);
        }

        /// <summary>
        /// Finish
        /// </summary>
        /// <returns>Return code</returns>
        /// <remarks>
        /// <para>It is for long use whenever execution of the application is to an end like end a driver use, and be led.</para>
        /// </remarks>
        public static int Terminate()
        {
            // This calls the native terminate directly. TerminateEx goes through the
            // ProbeInitialize singleton instead.
            return UnsafeNativeMethods.Terminate();
        }
        #endregion //Function for Driver Initialization

        #region Function for Error Information
        /// <summary>
        /// Error Code Acquisition
        /// </summary>
        /// <param name="nCode">Error code</param>
        /// <param name="lpString">Receive buffer to receives the character string that indicates the error contents</param>
        /// <param name="lMaxLen">Address of the maximum buffer length passed at the lpString</param>
        /// <returns>Return code</returns>
        /// <remarks>
        /// <para>It asks for the content of the error code as let be the word which can understand the detail of the error code selected from error code list.</para>
        /// </remarks>
        public static int FormatString(int nCode, StringBuilder lpString, ref int lMaxLen)
        {
            // lMaxLen is passed by reference so the driver can report the length back. It must
            // match the capacity of lpString.
            return UnsafeNativeMethods.FormatString(nCode, lpString, ref lMaxLen);
        }
        #endregion //Function for Error Information

        #region Function for Scanner Operation

        /// <summary>
        /// Setting Scanner Parameters
        /// </summary>
        /// <param name="lpFileName">Address of the buffer that specifies the path and file name to save the image</param>
        /// <param name="lpReserved1">Reserved (must be NULL)</param>
        /// <param name="lpReserved2">Reserved (must be NULL)</param>
        /// <returns>Return code</returns>
        /// <remarks>
        /// <para>The setting currently beforehand set using the CI_ParSet function is started and this parameter is sent to the scanner. Call CI_ReadPage to read image which the scanner scanned.</para>
        /// </remarks>
        public static int StartScan(string lpFileName, IntPtr lpReserved1, IntPtr lpReserved2)
        {
            // This sends the parameters set earlier through ParSet to the scanner. Pages are then
            // collected with ReadPage.
            return UnsafeNativeMethods.StartScan(lpFileName, lpReserved1, lpReserved2);
        }

        /// <summary>
        /// One Page Reading With Managed Resoruce
        /// </summary>
        /// <param name="scannedImage">Image Data</param>
        /// <returns>Return code</returns>
        /// <remarks>
        /// For managed resource which the garbage collection of the memory is automatically done.
        /// </remarks>
        public static int ReadPage(out Image scannedImage)
        {
            // Fresh structures are used for each page so that values from an earlier page never
            // carry over.
            CEIIMAGEINFO img = new CEIIMAGEINFO();
            // cbSize must hold the marshalled size, not the managed size, because the driver
            // checks the structure size it receives.
            img.cbSize = ScanUtility.GetUnmanagedSize(img);
            CEIIMAGEFILEINFO file = new CEIIMAGEFILEINFO();
            // The file-info structure needs its marshalled size set as well, before CompImage
            // reads it.
            file.cbSize = ScanUtility.GetUnmanagedSize(file);

            // To read the image in the scanner.

            int code = ReadPage(ref img);

            // Callers get null whenever the read did not return code 0, for example CODE.NOPAGE
            // (1) at the end of a batch.
            scannedImage = null;
            if (code == 0)
            {
                /*
                 * Image Compress will be done since most of the scanner image 
                 * is black and white and for the performance purpose, it is not 
                 * good to transfer the Raster image to .Net. (1YR - 1CM02652.)
                 */
                // Getting scanned image bps
                if (ScanUtility.GetScanMode(img.lBps, img.lSpp) == ScanUtility.ModeType.binary)
                {
                    file.nFileType = IMGTYPE.TIFF;
                    file.nCompType = COMP.MMR;
                }
                else
                {
                    file.nFileType = IMGTYPE.JPEG;
                    file.nCompType = COMP.JPEG;
                }

                // Compress using CrorError to smaller size of memory.
                CompImage(ref img, ref file);
                // Finally use Image type and change image data to raster. Then use image for .NET.
                scannedImage = ImageControl.ToImage(img);
                // The Image holds its own copy, so the driver's buffer is released here.
                ReleaseImage(ref img);
            }

            // The driver's read code is returned, not the compression result, so callers decide
            // what to do from the read alone.
            return code;
        }

        /// <summary>
        /// One-Page Loading
        /// </summary>
        /// <param name="img">Image Data</param>
        /// <returns>Result</returns>
        public static int ReadPage(ref CEIIMAGEINFO img)
        {
            // This overload leaves the buffer in driver-owned memory. The caller must release it
            // with ReleaseImage.
            return UnsafeNativeMethods.ReadPage(ref img);
        }

        /// <summary>
        /// One Page Reading
        /// </summary>
        /// <param name="img">Image Data</param>
        /// <returns>Return code</returns>
        /// <remarks>
        /// <para>It is a reading function of one page specified by img for CEI_IMAGE_HANDLE buffer.</para>
        /// </remarks>
        public static int ReadPage2(ref CEIIMAGEINFO2 img)
        {
            // This variant uses the CEIIMAGEINFO2 layout. Its size field must be set the same way
            // as for CEIIMAGEINFO.
            return UnsafeNativeMethods.ReadPage2(ref img);
        }

        /// <summary>
        /// get status
        /// </summary>
        /// <returns>Return code</returns>
        public static int GetStatus()
        {
            // The status comes back as a plain return code, compared against the values in CODE.
            return UnsafeNativeMethods.GetStatus();
        }

        //LPFNPROPSHEET FARADAY CI_PAGEFUNC
        /// <summary>
        /// to output error dialog
        /// </summary>
        /// <param name="hInstance">HINSTANCE</param>
        /// <param name="hWnd">HWND</param>
        /// <returns>Return code</returns>
        public static int DrvDialog(IntPtr hInstance, IntPtr hWnd)
        {
            // Dialog id 0 is passed here, which is the same as calling the three-argument overload
            // with 0.
            return UnsafeNativeMethods.DrvDialog(hInstance, hWnd, 0);
        }

        //LPFNPROPSHEET FARADAY CI_PAGEFUNC
        /// <summary>
        /// to output error dialog
        /// </summary>
        /// <param name="hInstance">HINSTANCE</param>
        /// <param name="hWnd">HWND</param>
        /// <param name="nDlgID">result ID</param>
        /// <returns>Return code</returns>
        public static int DrvDialog(IntPtr hInstance, IntPtr hWnd, int nDlgID)
        {
            // hInstance and hWnd are native handles. The caller keeps them valid for as long as
            // the dialog is open.
            return UnsafeNativeMethods.DrvDialog(hInstance, hWnd, nDlgID);
        }

        //LPFNSCANCALLBACK RedCorn CI_SCANCALLBACK
        /// <summary>
        /// One-Page Start
        /// </summary>
        /// <param name="lpImage">Address of the CEIIMAGEINFO structure</param>
        /// <param name="lpCallBack">Call back function when the picture was acquired</param>
        /// <returns>Return code</returns>
        /// <remarks>
        /// <para>It is a reading function of one page specified by img for CEI_IMAGE_HANDLE buffer.</para>
        /// </remarks>
        public static int ReadPageStart(ref CEIIMAGEINFO lpImage, LPFNSCANCALLBACK lpCallBack)
        {
            // The delegate is passed to native code. The caller must hold a reference to it until
            // scanning ends, or the garbage collector may free it while the driver still calls it.
            return UnsafeNativeMethods.ReadPageStart(ref lpImage, lpCallBack);
        }

        //LPFNSCANCALLBACK RedCorn
        /// <summary>
        /// One-Page Start
        /// </summary>
        /// <returns>Return code</returns>
        public static int StartScan()
        {
            // This is the same as StartScan with no file name and both reserved pointers set to
            // IntPtr.Zero, as the reserved arguments require.
            return UnsafeNativeMethods.StartScan(String.Empty, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// issue scan stop command
        /// </summary>
        /// <returns>Return code</returns>
        public static int StopScan()
        {
            // Stop and abort are separate commands in the driver, so pick the one that matches how
            // scanning should end.
            return UnsafeNativeMethods.StopScan();
        }

        /// <summary>
        /// issue scan abort command
        /// </summary>
        /// <returns>Return code</returns>
        public static int AbortScan()
        {
            return UnsafeNativeMethods.AbortScan();
        }

        /// <summary>
        /// uploading specified file to scanner
        /// </summary>
        /// <param name="pInfo">Address of the UPLOADFIRMWAREINFO structure</param>
        /// <returns>Return code</returns>
        public static int UploadFirmware(ref UPLOADFIRMWAREINFO pInfo)
        {
            // The structure is passed by reference so the driver can report progress or results
            // back through it.
            return UnsafeNativeMethods.UploadFirmware(ref pInfo);
        }

        #endregion //Function for Scanner Operation

        #region Function for Setting Scanner Operation

        // ibPar = Int
        /// <summary>
        /// parameter acquisition
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParGet(int uiParam, ref int lpParam)
        {
            // The index decides the type the driver writes. Use the overload whose type matches
            // that parameter, or the native call writes the wrong amount of memory.
            return UnsafeNativeMethods.ParGet(uiParam, ref lpParam);
        }

        // ibPar = Boolean
        /// <summary>
        /// parameter acquisition
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParGet(int uiParam, ref Boolean lpParam)
        {
            return UnsafeNativeMethods.ParGet(uiParam, ref lpParam);
        }

        // ibPar = LPVOID
        /// <summary>
        /// parameter acquisition
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParGet(int uiParam, StringBuilder lpParam)
        {
            // The driver writes into the builder's buffer, so its capacity must be large enough
            // for the parameter's value.
            return UnsafeNativeMethods.ParGet(uiParam, lpParam);
        }

        // ibPar = LPVOID
        /// <summary>
        /// parameter acquisition
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParGet(int uiParam, ref string lpParam)
        {
            // The default buffer is 1024 characters. Use the three-argument overload for longer
            // values.
            return ParGet(uiParam, ref lpParam, 1024);
        }

        // ibPar = LPVOID
        /// <summary>
        /// parameter acquisition
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <param name="buffersize">PreservesSize</param>
        /// <returns>Return code</returns>
        public static int ParGet(int uiParam, ref string lpParam, int buffersize)
        {
            // The capacity passed here is the size of the buffer the driver can fill.
            StringBuilder stringdata = new StringBuilder(buffersize);
            int result = ParGet(uiParam, stringdata);
            // On any non-zero result lpParam becomes String.Empty, never a partly filled string.
            lpParam = result == 0 ? stringdata.ToString() : String.Empty;
            return result;
        }

        // ibPar = int *
        /// <summary>
        /// parameter acquisition
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParGet(int uiParam, int[] lpParam)
        {
            // The array must already have as many elements as the driver writes for this index.
            return UnsafeNativeMethods.ParGet(uiParam, lpParam);
        }

        // ibPar = RAT
        /// <summary>
        /// parameter acquisition
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParGet(int uiParam, ref RAT lpParam)
        {
            return UnsafeNativeMethods.ParGet(uiParam, ref lpParam);
        }

        // ibPar = RECT
        /// <summary>
        /// parameter acquisition
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParGet(int uiParam, ref RECT lpParam)
        {
            return UnsafeNativeMethods.ParGet(uiParam, ref lpParam);
        }

        // ibPar = LPFNSCANCALLBACK
        /// <summary>
        /// parameter acquisition
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParGet(int uiParam, LPFNSCANCALLBACK lpParam)
        {
            // The delegate passed here is handed to native code and must stay referenced while the
            // driver may use it.
            return UnsafeNativeMethods.ParGet(uiParam, lpParam);
        }

        // ibPar = LPFNSCANCALLBACKEX
        /// <summary>
        /// parameter acquisition
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParGet(int uiParam, LPFNSCANCALLBACKEX lpParam)
        {
            return UnsafeNativeMethods.ParGet(uiParam, lpParam);
        }

        // ibPar = LPFNKEYCALLBACK
        /// <summary>
        /// parameter acquisition
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParGet(int uiParam, LPFNKEYCALLBACK lpParam)
        {
            return UnsafeNativeMethods.ParGet(uiParam, lpParam);
        }

        // ibPar = CEIIMAGEINFO
        /// <summary>
        /// parameter acquisition
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParGet(int uiParam, ref CEIIMAGEINFO lpParam)
        {
            return UnsafeNativeMethods.ParGet(uiParam, ref lpParam);
        }

        // ibPar = CEIIMAGEINFO2
        /// <summary>
        /// parameter acquisition
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="imgageinfo2">Parameter value2</param>
        /// <returns>Return code</returns>
        public static int ParGet(int uiParam, ref CEIIMAGEINFO2 imgageinfo2)
        {
            // A fresh structure is sent each time, so whatever the caller passed in is ignored and
            // replaced by the driver's values.
            CEIIMAGEINFO2 lpParam = new CEIIMAGEINFO2();
            int result = UnsafeNativeMethods.ParGet(uiParam, ref lpParam);
            // The caller's variable is overwritten even when result is non-zero.
            imgageinfo2 = lpParam;
            return result;
        }

        // ibPar = MAINTENANCEINFO
        /// <summary>
        /// parameter acquisition
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParGet(int uiParam, ref MAINTENANCEINFO lpParam)
        {
            return UnsafeNativeMethods.ParGet(uiParam, ref lpParam);
        }

        // ibPar = GETPAGENUM
        /// <summary>
        /// parameter acquisition
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParGet(int uiParam, ref GETPAGENUM lpParam)
        {
            return UnsafeNativeMethods.ParGet(uiParam, ref lpParam);
        }

        // ibPar = RECOGCHARINFO
        /// <summary>
        /// parameter acquisition
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParGet(int uiParam, ref RECOGCHARINFO lpParam)
        {
            return UnsafeNativeMethods.ParGet(uiParam, ref lpParam);
        }

        // ibPar = RECOGCHARINFO2
        /// <summary>
        /// parameter acquisition
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParGet(int uiParam, ref RECOGCHARINFO2 lpParam)
        {
            return UnsafeNativeMethods.ParGet(uiParam, ref lpParam);
        }

        // ibPar = OCRCHARPOSITION
        /// <summary>
        /// parameter acquisition
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParGet(int uiParam, ref OCRCHARPOSITION lpParam)
        {
            return UnsafeNativeMethods.ParGet(uiParam, ref lpParam);
        }

        // ibPar = REJECTPOCKET
        /// <summary>
        /// parameter acquisition
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParGet(int uiParam, ref REJECTPOCKET lpParam)
        {
            return UnsafeNativeMethods.ParGet(uiParam, ref lpParam);
        }

        // ibPar = MICRCHECKDIGIT
        /// <summary>
        /// parameter acquisition
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParGet(int uiParam, ref MICRCHECKDIGIT lpParam)
        {
            return UnsafeNativeMethods.ParGet(uiParam, ref lpParam);
        }

        // ibPar = SORTMETHOD
        /// <summary>
        /// parameter acquisition
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParGet(int uiParam, ref SORTMETHOD lpParam)
        {
            return UnsafeNativeMethods.ParGet(uiParam, ref lpParam);
        }

        // ibPar = Int
        /// <summary>
        /// parameter setting
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParSet(int uiParam, int lpParam)
        {
            // Settings only reach the scanner at StartScan, so ParSet calls made after it do not
            // affect the scan already running.
            return UnsafeNativeMethods.ParSet(uiParam, lpParam);
        }

        // ibPar = Boolean
        /// <summary>
        /// parameter setting
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParSet(int uiParam, Boolean lpParam)
        {
            return UnsafeNativeMethods.ParSet(uiParam, lpParam);
        }

        // ibPar = char *
        /// <summary>
        /// parameter setting
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParSet(int uiParam, String lpParam)
        {
            // The string is marshalled as a char pointer, and the driver reads it during the call.
            return UnsafeNativeMethods.ParSet(uiParam, lpParam);
        }

        // ibPar = int *
        /// <summary>
        /// parameter setting
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParSet(int uiParam, int[] lpParam)
        {
            // The array length must match what the driver expects for this index.
            return UnsafeNativeMethods.ParSet(uiParam, lpParam);
        }

        // ibPar = RAT
        /// <summary>
        /// parameter setting
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParSet(int uiParam, ref RAT lpParam)
        {
            return UnsafeNativeMethods.ParSet(uiParam, ref lpParam);
        }

        // ibPar = RECT
        /// <summary>
        /// parameter setting
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParSet(int uiParam, ref RECT lpParam)
        {
            return UnsafeNativeMethods.ParSet(uiParam, ref lpParam);
        }

        // ibPar = LPFNSCANCALLBACK
        /// <summary>
        /// parameter setting
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParSet(int uiParam, LPFNSCANCALLBACK lpParam)
        {
            // The driver keeps this delegate for later callbacks, so it must be kept alive, for
            // example in a field, for the whole scan.
            return UnsafeNativeMethods.ParSet(uiParam, lpParam);
        }

        // ibPar = LPFNKEYCALLBACK
        /// <summary>
        /// parameter setting
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParSet(int uiParam, LPFNKEYCALLBACK lpParam)
        {
            return UnsafeNativeMethods.ParSet(uiParam, lpParam);
        }

        // ibPar = LPVOID
        /// <summary>
        /// parameter setting
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParSet(int uiParam, IntPtr lpParam)
        {
            // The memory behind the pointer is owned by the caller and must stay valid for as long
            // as the driver may read it.
            return UnsafeNativeMethods.ParSet(uiParam, lpParam);
        }

        // ibPar = CEIIMAGEINFO
        /// <summary>
        /// parameter setting
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParSet(int uiParam, ref CEIIMAGEINFO lpParam)
        {
            return UnsafeNativeMethods.ParSet(uiParam, ref lpParam);
        }

        // ibPar = CEIIMAGEINFO2
        /// <summary>
        /// parameter setting
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParSet(int uiParam, ref CEIIMAGEINFO2 lpParam)
        {
            return UnsafeNativeMethods.ParSet(uiParam, ref lpParam);
        }

        // ibPar = REJECTPOCKET
        /// <summary>
        /// parameter setting
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParSet(int uiParam, ref REJECTPOCKET lpParam)
        {
            return UnsafeNativeMethods.ParSet(uiParam, ref lpParam);
        }

        // ibPar = MICRCHECKDIGIT
        /// <summary>
        /// parameter setting
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParSet(int uiParam, ref MICRCHECKDIGIT lpParam)
        {
            return UnsafeNativeMethods.ParSet(uiParam, ref lpParam);
        }

        // ibPar = SORTMETHOD
        /// <summary>
        /// parameter setting
        /// </summary>
        /// <param name="uiParam">Index of the parameter</param>
        /// <param name="lpParam">Parameter value</param>
        /// <returns>Return code</returns>
        public static int ParSet(int uiParam, ref SORTMETHOD lpParam)
        {
            return UnsafeNativeMethods.ParSet(uiParam, ref lpParam);
        }
        #endregion // Function for Setting Scanner Operation

        #region Wrapper Function(for RedCorn)

        /// <summary>
        /// Start and Detect
        /// </summary>
        /// <returns>success(0) or failed(-1)</returns>
        /// <remarks>
        /// <para>The Driver is caused to start. It is necessary to cause it to start to operate a driver. Please call the scanner detection function after having started a driver.</para>
        /// </remarks>
        public static int ProbeEx()
        {
            // This is the same as the parameterless Probe: the singleton is created first, then
            // the default driver starts.
            ProbeInitialize probe = ProbeInitialize.Instance;
            return UnsafeNativeMethods.Probe();
        }

        /// <summary>
        /// Finish
        /// </summary>
        /// <remarks>
        /// <para>It is for long use whenever execution of the application is to an end like end a driver use, and be led.</para>
        /// </remarks>
        public static void TerminateEx()
        {
            // Shutdown goes through the singleton so that its own cleanup runs, instead of calling
            // the native Terminate directly.
            ProbeInitialize probe = ProbeInitialize.Instance;
            probe.Terminate();
        }
        #endregion // Wrapper Function for RedCorn

        #region Parameter Values

        /// <summary>
        /// automatic exposure mode
        /// </summary>
        public struct AEMODE
        {
            public const int NORMALAE = 0;
            public const int PICTUREAE = 1;
            public const int LOWCONTRASTAE = 2;
        }

        /// <summary>
        /// barcode settings
        /// </summary>
        public struct BAR
        {
            /// <summary>
            /// The values from 1 to 512 are single bits and combine with OR. CDMD16 is 0, so it
            /// means none of these bits are set.
            /// </summary>
            public const int DECODE = 128;
            public const int CDNONE = 64;
            public const int NOCDOUT = 32;
            public const int CDMD16 = 0;
            public const int CD7DR = 8;
            public const int NOHD0OUT = 4;
            public const int NOSTSPOUT = 2;
            public const int ADDON = 1;
            public const int ADDONAUTO = 256;
            public const int FULLASCII = 512;
            /// <summary>
            /// FRONT, BACK and DUPLEX are plain values and are not combined with the flag bits
            /// above.
            /// </summary>
            public const int FRONT = 0;
            public const int BACK = 1;
            public const int DUPLEX = 2;
            public const int ROT0 = 0;
            public const int ROT90 = 1;
            public const int ROT180 = 2;
            public const int ROT270 = 3;
            public const int ADDON_OFF = 0;
            public const int ADDON_ON = 1;
            /// <summary>
            /// 257 is ADDONAUTO (256) combined with ADDON (1).
            /// </summary>
            public const int ADDON_AUTO = 257;
        }

        /// <summary>
        /// batch level
        /// </summary>
        internal struct BATCH
        {
            public const int CURRENT = 0;
            public const int PAGE = 1;
            public const int FILE = 2;
            public const int BATCHFILE = 3;
        }

        /// <summary>
        /// choice query
        /// </summary>
        public struct CHOICE
        {
            /// <summary>
            /// The query codes are negative so they can never be mistaken for a real parameter
            /// value.
            /// </summary>
            public const int LOW = -1;
            public const int HIGH = -2;
            public const int STEP = -3;
        }

        /// <summary>
        /// choice flags
        /// </summary>
        public struct CHOICEFLAG
        {
            /// <summary>
            /// These flags are the bits 1&lt;&lt;17 to 1&lt;&lt;20, so they sit above any ordinary
            /// small value.
            /// </summary>
            public const int RANGE = 131072;
            public const int LIST = 262144;
            public const int ANY = 524288;
            public const int SYMRANGE = 1048576;
        }

        /// <summary>
        /// return codes
        /// </summary>
        public struct CODE
        {
            /// <summary>
            /// Only 0 means success. Codes from 1000 up are raised on the software side, not by the
            /// scanner.
            /// </summary>
            public const int OK = 0;
            public const int NOPAGE = 1;
            public const int NODEVICE = 2;
            public const int BADPARMNO = 3;
            public const int BADFILE = 4;
            public const int BADPARM = 5;
            public const int NOPAPER = 6;
            public const int JAM = 7;
            public const int COVEROPEN = 8;
            public const int POWERON = 9;
            public const int BADFILE0 = 10;
            public const int BADFILE1 = 11;
            public const int COUNTONLY = 12;
            public const int COUNTMISS = 13;
            public const int ABORTED = 14;
            public const int RESFAIL = 15;
            public const int NOTREADY = 16;
            public const int HARDERROR = 17;
            public const int NOTSELECTED = 18;
            public const int NEWFILE = 19;
            public const int DOUBLEFEED = 20;
            public const int SKEWFEED = 21;
            public const int FILMEND = 22;
            public const int NOCAMERA = 23;
            public const int BADLOGFILE = 24;
            public const int FILMERROR = 25;
            public const int NOMEM = 26;
            public const int UNKNOWN = 27;
            public const int ENDOFPAGE = 28;
            public const int CANCEL = 29;
            public const int NOCARTRIDGE = 30;
            public const int COUNTMISSTOOMANY = 31;
            public const int COUNTMISSTOOFEW = 32;
            public const int STAPLEDETECTED = 33;
            public const int DELIVERYFULL = 34;
            public const int TIMEOUT = 35;
            /// <summary>
            /// Codes 1000 and above are driver or software conditions, such as a missing module or
            /// a busy driver.
            /// </summary>
            public const int SOFTWARE = 1000;
            public const int NOTFINDMODULE = 1001;
            public const int DRIVERBUSY = 1002;
        }

        /// <summary>
        /// color emphasis
        /// </summary>
        public struct COLOREMPHASIS
        {
            public const int NONE = 0;
            public const int RED = 1;
            public const int GREEN = 2;
            public const int BLUE = 3;
            public const int BOSSEMPHASIS_GRAY = 4;
        }

        /// <summary>
        /// compression type
        /// </summary>
        public struct COMP
        {
            public const int NONE = 0;
            public const int MH = 1;
            public const int MR = 2;
            public const int MMR = 3;
            public const int JPEG = 4;
            public const int JBIG = 5;
        }

        /// <summary>
        /// custom filter
        /// </summary>
        public struct CUSTOM_FILTER
        {
            public const int NONE = 0;
            public const int SMOOTH = 1;
        }

        /// <summary>
        /// deskew method
        /// </summary>
        public struct DESKEW
        {
            public const int NONE = 0;
            public const int BY_ROLLER = 1;
            public const int BY_IMAGE = 2;
        }

        /// <summary>
        /// detection action
        /// </summary>
        public struct DETECT
        {
            public const int OFF = 0;
            /// <summary>
            /// The values look like bit sets: DISCARD (4) | SCAN_CONTINUE (1) = 5, and DISCARD (4)
            /// | SCAN_STOP (3) = 7.
            /// </summary>
            public const int SCAN_CONTINUE = 1;
            public const int STOP = 2;
            public const int SCAN_STOP = 3;
            public const int DISCARD = 4;
            public const int DISCARD_CONTINUE = 5;
            public const int DISCARD_STOP = 7;
            /// <summary>
            /// ON has the same value as DISCARD_CONTINUE (5), so the two cannot be told apart when
            /// read back.
            /// </summary>
            public const int ON = 5;
        }

        /// <summary>
        /// drop-out color
        /// </summary>
        public struct DROP
        {
            public const int NONE = 0;
            public const int RED = 1;
            public const int GREEN = 2;
            public const int BLUE = 3;
        }

        /// <summary>
        /// feeder mode
        /// </summary>
        public struct FEEDER
        {
            public const int SIMPLEX = 0;
            public const int DUPLEX = 1;
            public const int BLANKSKIP = 2;
        }

        /// <summary>
        /// feeder orientation
        /// </summary>
        public struct FEEDERORIENTATION
        {
            public const int HORIZONTAL = 1;
            public const int VERTICAL = 2;
            public const int ORIENTATION_ROT0 = 3;
            public const int ORIENTATION_ROT90 = 4;
            public const int ORIENTATION_ROT180 = 5;
            public const int ORIENTATION_ROT270 = 6;
        }

        /// <summary>
        /// feeding option
        /// </summary>
        public struct FEEDINGOPTION
        {
            /// <summary>
            /// These values can be combined: AUTOSTART (2) | MANUAL (4) = 6. REMOTE is the zero
            /// value, meaning no bits are set.
            /// </summary>
            public const int REMOTE = 0;
            public const int KEYSTART = 1;
            public const int AUTOSTART = 2;
            public const int MANUAL = 4;
        }

        /// <summary>
        /// film polarity
        /// </summary>
        public struct FILM_POLARITY
        {
            public const int NEGA = 0;
            public const int POSI = 1;
            public const int NPAUTO = 2;
        }

        /// <summary>
        /// function keys
        /// </summary>
        public struct FKEY
        {
            /// <summary>
            /// Each key is a single bit. Film density levels 1 to 7 use bits 9 to 15, 512 to 32768.
            /// </summary>
            public const int SAVEALLSETTING = 32;
            public const int IMPRINTERONOFF = 16;
            public const int DBLFEEDONOFF = 8;
            public const int FIXEDSLITONOFF = 4;
            public const int CALIBONOFF = 2;
            public const int MANUALADJONOFF = 1;
            public const int FILMDENS7 = 32768;
            public const int FILMDENS6 = 16384;
            public const int FILMDENS5 = 8192;
            public const int FILMDENS4 = 4096;
            public const int FILMDENS3 = 2048;
            public const int FILMDENS2 = 1024;
            public const int FILMDENS1 = 512;
            public const int ODOMETERONOFF = 65536;
            public const int DISPPAGEADDRESS = 131072;
            public const int DISPFILEADDRESS = 262144;
            public const int DISPBATCHADDRESS = 524288;
        }

        /// <summary>
        /// function keys 2
        /// </summary>
        public struct FKEY2
        {
            /// <summary>
            /// These are single bits starting at 64. Some of the values also appear in FKEY, so use
            /// each set only with its own parameter.
            /// </summary>
            public const int ADDONONOFF = 64;
            public const int CENTERINGONOFF = 128;
            public const int DESKEWONOFF = 256;
            public const int ROTATECCLOCKWISE = 512;
            public const int ROTATECLOCKWISE = 1024;
            public const int STANDBYONOFF = 2048;
            public const int DARKENSCREEN = 4096;
            public const int LIGHTENSCREEN = 8192;
            public const int NEWFILEONOFF = 16384;
            public const int OVERLAYONOFF = 32768;
            public const int FINEMODEONOFF = 65536;
            public const int ADJUSTSHARPNESS = 131072;
            public const int ADJUSTMARGIN = 262144;
            public const int MARGINONOFF = 524288;
            public const int DPI600ONOFF = 1048576;
            public const int SCANNERMODE = 2097152;
            public const int PRINTERMODE = 4194304;
            public const int BACKGROUNDERASE = 8388608;
        }

        /// <summary>
        /// frame position
        /// </summary>
        public struct FRAME
        {
            public const int CENTER = 0;
            public const int LEFT = 1;
            public const int SEPARATE = 2;
            public const int OVERLAY = 3;
        }

        /// <summary>
        /// image file type
        /// </summary>
        public struct IMGTYPE
        {
            /// <summary>
            /// BMP is 8, not 5, so the file types do not form a continuous range.
            /// </summary>
            public const int NONE = 0;
            public const int TIFF = 1;
            public const int JPEG = 2;
            public const int PDF = 3;
            public const int JBIG = 4;
            public const int BMP = 8;
        }

        /// <summary>
        /// imprinter settings
        /// </summary>
        public struct IMP
        {
            /// <summary>
            /// Each group of values here starts again at 0, so a value only has meaning together
            /// with its parameter index.
            /// </summary>
            public const int EACH_PAGE = 0;
            public const int NEXT_SEP = 1;
            public const int CROT0 = 0;
            public const int CROT90 = 1;
            public const int CROT180 = 2;
            public const int CROT270 = 3;
            public const int ADDBLACK = 0;
            public const int ADDWHITE = 1;
            public const int ADDOR = 2;
        }

        /// <summary>
        /// imprinter character order
        /// </summary>
        public struct IMPCORDER
        {
            public const int LTOR = 0;
            public const int RTOL = 1;
        }

        /// <summary>
        /// imprinter dynamic mode
        /// </summary>
        public struct IMPDYNAMIC
        {
            public const int DISABLE = 0;
            public const int WORKAROUND = 1;
            public const int ENABLE = 2;
        }

        /// <summary>
        /// imprinter font
        /// </summary>
        public struct IMPFONT
        {
            public const int NORMAL = 0;
            public const int SMALL = 1;
            public const int LARGE = 2;
            /// <summary>
            /// The upper bits give the size, 16 for large and 32 for small. The low bits give the
            /// quality: 0 for high quality, 1 for normal, 3 for economy. For example, 17 is large
            /// with normal quality.
            /// </summary>
            public const int LARGE_HIGHQUALITY = 16;
            public const int LARGE_NORMAL = 17;
            public const int LARGE_ECONOMY = 19;
            public const int SMALL_HIGHQUALITY = 32;
            public const int SMALL_NORMAL = 33;
            public const int SMALL_ECONOMY = 35;
        }

        /// <summary>
        /// imprinter text and bitmap overlay
        /// </summary>
        public struct IMPTEXTBMPOVERLAY
        {
            /// <summary>
            /// Both values keep bit 256 set. They differ only in the low bits.
            /// </summary>
            public const int OFF = 256;
            public const int BMP_OR_TEXT = 258;
        }

        /// <summary>
        /// imprinter trigger
        /// </summary>
        private struct IMPTRG
        {
            public const int NEWFILE = 0;
            public const int SEP = 1;
            public const int NEWSEP = 2;
            public const int EACHP = 3;
            public const int NEVER = 4;
            public const int FILE = 5;
            public const int BATCH = 6;
            public const int FILEBATCH = 7;
        }

        /// <summary>
        /// imprinter warning
        /// </summary>
        public struct IMPWARNING
        {
            public const int NONE = 0;
            /// <summary>
            /// These warnings are bits, so near-empty and limit can be reported together as 5.
            /// </summary>
            public const int INKNEAREMPTY = 1;
            public const int INKEMPTY = 2;
            public const int INKLIMIT = 4;
        }

        /// <summary>
        /// imprinter y position origin
        /// </summary>
        public struct IMPYPOSFROM
        {
            public const int LEADINGEDGE = 0;
            public const int TRAILEDGE = 1;
        }

        /// <summary>
        /// image quality brightness result
        /// </summary>
        public struct IQA_BRIGHTNESS
        {
            public const int PASSED = 0;
            public const int TOOLIGHT = 1;
            public const int TOODARK = 2;
            /// <summary>
            /// -1 means no check was made, which is not the same as passed (0).
            /// </summary>
            public const int NORESULT = -1;
        }

        /// <summary>
        /// image quality file size result
        /// </summary>
        public struct IQA_FILESIZE
        {
            public const int PASSED = 0;
            public const int TOOLARGE = 1;
            public const int TOOSMALL = 2;
            public const int NORESULT = -1;
        }

        /// <summary>
        /// job separation
        /// </summary>
        public struct JOBSEPARATION
        {
            public const int JOBSEPARATOR = 1;
            public const int DUPLEX_CONTROLL = 2;
            public const int SIMPLEX_CONTROLL = 3;
            public const int PHOTO_CONTROLL = 4;
            public const int TEXT_CONTROLL = 5;
        }

        /// <summary>
        /// key event key id
        /// </summary>
        public struct KeyEventKeyId
        {
            public const int NONE = 0;
            public const int START = 1;
            public const int STOP = 2;
            public const int STARTSTOP = 3;
            public const int EZ = 4;
        }

        /// <summary>
        /// key event status of operation
        /// </summary>
        public struct KeyEventStatusOfOperation
        {
            public const int NONE = 0;
            public const int CLICK = 1;
            public const int LONGPUSH = 2;
        }

        /// <summary>
        /// LED state
        /// </summary>
        public struct LED
        {
            public const int OFF = 0;
            public const int ON = 1;
            public const int BLINK = 2;
        }

        /// <summary>
        /// MICR font
        /// </summary>
        public struct MICRFONT
        {
            public const int NONE = 0;
            public const int OCRA = 1;
            public const int OCRB = 2;
            public const int CMC7 = 7;
            public const int E13B = 13;
            public const int OCR = 20;
            public const int CHKWRT = 21;
        }

        /// <summary>
        /// MICR E13B position
        /// </summary>
        public struct MICR_E13B_POSITION
        {
            public const int ASCII = 1;
            public const int XEROX = 2;
            public const int PSP = 3;
            public const int NCR = 4;
        }

        /// <summary>
        /// MICR space format
        /// </summary>
        public struct MICR_SPACE_FORMAT
        {
            public const int ALL_SPACES = 0;
            public const int NO_SPACE = 1;
        }

        /// <summary>
        /// MICR symbol character
        /// </summary>
        public struct MICR_SYMBOLCHAR
        {
            public const int ASCII = 1;
            public const int XEROX = 2;
            public const int PSP = 3;
            public const int NCR = 4;
        }

        /// <summary>
        /// scan mode
        /// </summary>
        public struct MODE
        {
            public const int BINARY = 1;
            public const int BINARY_ED = 2;
            public const int BITGRAYSCALE = 3;
            public const int GRAYSCALE = 4;
            public const int COLOR = 8;
            public const int BINARY_FINE = 9;
            public const int BINARY_PHOTO = 10;
            public const int BINARY_TEXTENHANCED = 11;
            public const int GRAYSCALE_SMOOTHING = 12;
            public const int COLOR_SMOOTHING = 13;
            public const int BINARY_AUTOTHRESHOLD = 14;
            public const int BINARY_DYNAMICTHRESHOLD = 15;
            public const int BINARY_FINETEXTFILTERING = 16;
            /// <summary>
            /// The dither values reuse 0 and 1, so they belong to a different parameter from the
            /// scan modes above.
            /// </summary>
            public const int DITHER_NONE = 0;
            public const int ERROR_DIFFUSION = 1;
        }

        /// <summary>
        /// OCR position origin
        /// </summary>
        public struct OCR_POS_ORIGIN
        {
            /// <summary>
            /// The vertical origin is kept in the low byte, picked out with VERMASK (255).
            /// </summary>
            public const int TOP = 0;
            public const int BOTTOM = 1;
            public const int VERMASK = 255;
            /// <summary>
            /// The horizontal origin is kept in the second byte, picked out with HORMASK (65280).
            /// </summary>
            public const int LEFT = 0;
            public const int RIGHT = 256;
            public const int LEADINGEDGE = 512;
            public const int TRAILEDGE = 768;
            public const int HORMASK = 65280;
            public const int TOP_LEFT = 0;
            /// <summary>
            /// 257 = BOTTOM (1) | RIGHT (256). 513 = BOTTOM (1) | LEADINGEDGE (512).
            /// </summary>
            public const int BOOTM_RIGHT = 257;
            public const int BOTTOM_LEADINGEDGE = 513;
        }

        /// <summary>
        /// OCR space format
        /// </summary>
        public struct OCR_SPACE_FORMAT
        {
            public const int ALL_SPACES = 0;
            public const int NO_SPACE = 1;
        }

        /// <summary>
        /// page detection parameters
        /// </summary>
        public struct PDTParams
        {
            public const int TYPE0 = 0;
            public const int TYPE1 = 1;
            public const int TYPE2 = 2;
            public const int TYPE3 = 3;
            public const int TYPE2EX = 20;
            /// <summary>
            /// The language values are single bits, so several languages combine with OR, for
            /// example English | French = 10.
            /// </summary>
            public const int L_JAPANESE = 1;
            public const int L_ENGLISH = 2;
            public const int L_CHINESE = 4;
            public const int L_FRENCH = 8;
            public const int L_ITALIAN = 16;
            public const int L_GERMAN = 32;
            public const int L_SPANISH = 64;
            public const int L_DUTCH = 128;
            public const int L_PORTUGUESE = 256;
            /// <summary>
            /// This is int.MinValue, the sign bit alone, so it cannot clash with any of the
            /// language bits.
            /// </summary>
            public const int DISABLEOCR = -2147483648;
        }

        /// <summary>
        /// pixel flavor
        /// </summary>
        public struct PIXEL_FLAVOR
        {
            public const int CHOCOLATE = 1;
            public const int VANILLA = 2;
        }

        /// <summary>
        /// pocket state
        /// </summary>
        public struct POCKET
        {
            /// <summary>
            /// Bits 0 to 2 mean a pocket is empty and bits 4 to 6 mean it is full. P1_FULL (16) is
            /// P1_EMPTY shifted left by 4.
            /// </summary>
            public const int P1_EMPTY = 1;
            public const int P2_EMPTY = 2;
            public const int P3_EMPTY = 4;
            public const int P1_FULL = 16;
            public const int P2_FULL = 32;
            public const int P3_FULL = 64;
        }

        /// <summary>
        /// reason of call back
        /// </summary>
        public struct ReasonOfCallBack
        {
            /// <summary>
            /// The callback receives one of these values to say why it was called.
            /// </summary>
            public const int SCAN_COMPLETE = 1;
            public const int DOC_READ = 2;
            public const int SCAN_START = 3;
            public const int MICR = 4;
            public const int POCKET_EVENT = 5;
            public const int UPLOADPROGRESS = 6;
            public const int KEY_EVENT = 7;
            public const int DOC_DELETED = 8;
            public const int DBLFEED_EVENT = 9;
            public const int IMP_WARNING = 10;
        }

        /// <summary>
        /// separation level
        /// </summary>
        public struct SEP
        {
            public const int BATCH = 0;
            public const int FILE = 1;
            public const int BATCHFILE = 2;
        }

        /// <summary>
        /// sort by
        /// </summary>
        public struct SORTBY
        {
            public const int SCANNER = 1;
            public const int PC = 2;
        }

        /// <summary>
        /// sort pocket
        /// </summary>
        public struct SORTPOCKET
        {
            public const int NO1 = 1;
            public const int NO2 = 2;
            public const int NO3 = 3;
            public const int NO4 = 4;
            public const int NO5 = 5;
        }

        /// <summary>
        /// sort method
        /// </summary>
        public struct SORT_METHOD
        {
            public const int NONE = 0;
            public const int EQUAL = 1;
            public const int LARGER = 2;
            public const int SMALLER = 3;
            public const int RANGE = 4;
        }

        /// <summary>
        /// tag type
        /// </summary>
        public struct TAG
        {
            /// <summary>
            /// These values follow the TIFF field types: 2 is ASCII, 4 is LONG and 5 is RATIONAL.
            /// </summary>
            public const int ASCII = 2;
            public const int LONG = 4;
            public const int RATIONAL = 5;
        }

        /// <summary>
        /// text method
        /// </summary>
        public struct TEXTMETHOD
        {
            public const int NONE = 0;
            public const int CC = 1;
            public const int ATE = 2;
            public const int NIT = 3;
            public const int TKBKG = 4;
            public const int SBLEDG = 5;
        }

        /// <summary>
        /// upload parameters
        /// </summary>
        public struct UPLOADParams
        {
            /// <summary>
            /// These are bits, so 3 asks for both the progress display and the callback.
            /// </summary>
            public const int SHOW_PROGRESS = 1;
            public const int USE_CALLBACK = 2;
        }
        #endregion // Parameter Values
    }
    #endregion //Csd
}
/* --------- EOF --------- */
