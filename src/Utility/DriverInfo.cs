/*
 * Carries a driver's name and version as plain strings. ScanUtility.GetDriverInfo fills both, and
 * neither setter checks the value it is given.
 */
using System;

namespace ScanCRNet.Utility
{
    public class DriverInfo
    {
        /// <summary>
        /// Both backing fields stay null until a setter runs.
        /// </summary>
        private string _driverNm;
        public string Name
        {
            get
            {
                return _driverNm;
            }
            set
            {
                _driverNm = value;
            }
        }
        private string _driverVer;
        public string Version
        {
            get
            {
                return _driverVer;
            }
            set
            {
                _driverVer = value;
            }
        }
    }
}
