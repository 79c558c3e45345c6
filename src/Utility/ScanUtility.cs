/*
 * Wraps Csd calls that fill caller-supplied buffers or ref values, and turns the results into
 * strings, small info objects or ints. For text queries a StringBuilder is sized before the call
 * and read back afterwards. For numeric queries a ref int is first set to -1, so a value the call
 * leaves untouched comes back as -1. GetScanMode(int, int) makes no Csd call and only maps a bps
 * and spp pair to a mode name.
 */
using System;
using System.Text;
using ScanCRNet.Base;
using System.Runtime.InteropServices;

namespace ScanCRNet.Utility
{
    public static class ScanUtility
    {
        /// <summary>
        /// ドライバ情報を取得します。
        /// </summary>
        public static DriverInfo GetDriverInfo()
        {
            // Both buffers get capacity 65; each string is whatever Csd.GetDriverInfo wrote into
            // it, or empty if it wrote nothing.
            StringBuilder driverNm = new StringBuilder(65);
            StringBuilder driverVer = new StringBuilder(65);

            Csd.GetDriverInfo(driverNm, driverVer);

            DriverInfo driver = new DriverInfo();
            driver.Name = driverNm.ToString();
            driver.Version = driverVer.ToString();

            return driver;
        }
        /// <summary>
        /// スキャナー情報を取得します。
        /// </summary>
        public static ScannerInfo GetScannerInfo()
        {
            // Uses the same 65-character capacity as the driver buffers.
            StringBuilder scannerNm = new StringBuilder(65);
            ScannerInfo scannerInfo = new ScannerInfo();
            Csd.GetScannerInfo(scannerNm);

            scannerInfo.Name = scannerNm.ToString();
            string firmInfo = string.Empty;
            // The inquiry text is read into FirmwareInfo; its return code is ignored, so a failed
            // read leaves the empty string.
            Csd.ParGet(CSDP.GET_INQUIRY, ref firmInfo);
            scannerInfo.FirmwareInfo = firmInfo;

            return scannerInfo;
        }
        /// <summary>
        /// エラーコードに対応するメッセージを取得します。
        /// </summary>
        public static string GetErrorMsg(int errCode)
        {
            // sizeBuf passes the buffer capacity by ref, matching the 1024 given to bufMsg; its
            // value after the call is not used.
            StringBuilder bufMsg = new StringBuilder(1024);
            int sizeBuf = 1024;
            Csd.FormatString(errCode, bufMsg, ref sizeBuf);

            return bufMsg.ToString();
        }

        /// <summary>
        /// キャラクタ情報を取得する
        /// </summary>
        public static string GetCharacter(int dataLen, int dataType)
        {
            int len = -1;
            string resultStr = string.Empty;

            // Two-step read: dataLen names the parameter that gives the text length, and dataType
            // names the text itself. A nonzero return or a zero length returns the empty string.
            // For example, a length of 10 yields a buffer of capacity 11, and a failed second read
            // also returns empty.
            if (Csd.ParGet(dataLen, ref len) != 0 || len == 0)
            {
            }
            else
            {
                StringBuilder strBuf = new StringBuilder(len + 1);
                if (Csd.ParGet(dataType, strBuf) != 0)
                {
                }
                else
                {
                    resultStr = strBuf.ToString();
                }
            }

            return resultStr;
        }
        /// <summary>
        /// Returns Marshal.SizeOf for the object's type, wrapped in an IntPtr; types with no
        /// defined unmanaged layout make SizeOf throw.
        /// </summary>
        public static IntPtr GetUnmanagedSize(object obj)
        {
            return (IntPtr)Marshal.SizeOf(obj);
        }
        /// <summary>
        /// These are the mode names returned by GetScanMode(int, int).
        /// </summary>
        public struct ModeType
        {
            public const string binary = "binary";
            public const string Gray16Level = "16-level Gray";
            public const string Gray256Level = "256-level Gray";
            public const string Color = "24-Bit Color";
        }
        /// <summary>
        /// スキャンモードを取得する
        /// </summary>
        public static string GetScanMode(int bps,int spp)
        {
            string scanMode = string.Empty;
            // With spp 1, bps values 1, 4 and 8 map to binary, 16-level and 256-level gray; spp 3
            // maps only with bps 8. Any other pair, such as spp 3 with bps 16, returns the empty
            // string.
            if (spp == 1)
            {
                switch (bps)
                {
                    case 1:
                        scanMode = ModeType.binary;
                        break;
                    case 4:
                        scanMode = ModeType.Gray16Level;
                        break;
                    case 8:
                        scanMode = ModeType.Gray256Level;
                        break;
                    default:
                        break;
                }
            }
            else if(spp == 3 && bps == 8)
            {
                scanMode = ModeType.Color;
            }
            return scanMode;
        }
        /// <summary>
        /// スキャンモードを取得する
        /// </summary>
        public static int GetScanMode()
        {
            int resParam = -1;
            // The mode is read into resParam; -1 is returned if the call leaves it untouched.
            Csd.ParGet(CSDP.MODE, ref resParam);

            return resParam;
        }

        /// <summary>
        /// Reads four image quality parameters. Their return codes are not checked, so a field
        /// stays -1 whenever the call leaves it untouched.
        /// </summary>
        public static IQAINFO GetIQAInfo()
        {

            IQAINFO iqaInfo = new IQAINFO();

            //適正画像濃度比　結果（パラメータGET）
            int brightnessResult = -1;
            Csd.ParGet(CSDP.IQA_BRIGHTNESS_RESULT, ref brightnessResult);
            iqaInfo.brightnessResult = brightnessResult;
            //適正画像濃度比　値（パラメータGET）
            int brightnessValue = -1;
            Csd.ParGet(CSDP.IQA_BRIGHTNESS_VALUE, ref brightnessValue);
            iqaInfo.brightnessValue = brightnessValue;
            //画像ファイルデータサイズ　結果
            int fileSizeResult = -1;
            Csd.ParGet(CSDP.IQA_FILESIZE_RESULT, ref fileSizeResult);
            iqaInfo.fileSizeResult = fileSizeResult;
            //画像ファイルデータサイズ　値
            int fileSizeValue = -1;
            Csd.ParGet(CSDP.IQA_FILESIZE_VALUE, ref fileSizeValue);
            iqaInfo.fileSizeValue = fileSizeValue;

            return iqaInfo;
        }
    }
}
