/*
 * Carries a scanner's name and its firmware inquiry text. ScanUtility.GetScannerInfo sets both,
 * and each field stays null until its setter runs.
 */
namespace ScanCRNet.Utility
{
    public class ScannerInfo
    {
        private string _scannerNm;
        private string _firmwareInfo;

        public string FirmwareInfo
        {
            get
            {
                return _firmwareInfo;
            }
            set
            {
                _firmwareInfo = value;
            }
        }
        public string Name
        {
            get
            {
                return _scannerNm;
            }
            set
            {
                _scannerNm = value;
            }
        }
    }
}
