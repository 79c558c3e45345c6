/*
 * Lazily builds one shared settings object that decides whether logging is on and where the log is
 * written. On first access to Instance it builds a per-user registry key path from the executing
 * assembly's company, title and product attributes. It then reads the WriteLog value under that
 * key. Finally it sets the log file path in the user's TMP directory, with the current day in the
 * file name. SetKeyPath must run before SetIsOutLog, because the second opens the key the first
 * builds.
 */
using System;
using System.Text;
using Microsoft.Win32;
using System.Reflection;

namespace ScanCRNet.Utility
{
    internal class RegKey
    {
        /// <summary>
        /// True only when the registry value WriteLog equals 1; Logger checks it before every
        /// write.
        /// </summary>
        internal bool IsOut
        {
            get
            {
                return _isOut;
            }
            set
            {
                _isOut = value;
            }
        }
        private bool _isOut = false;
        /// <summary>
        /// ログのパスが存在するキーパス
        /// </summary>
        private string _logPathKey = string.Empty;
        public string LogPathKey
        {
            get
            {
                return _logPathKey;
            }
            set
            {
                _logPathKey = value;
            }
        }
        // フルパスのファイル名
        private String _logFullPath = string.Empty;
        public String LogFullPath
        {
            get
            {
                return _logFullPath;
            }
            set
            {
                _logFullPath = value;
            }
        }

        /// <summary>
        /// {0} receives the current day formatted as yyyyMMdd, so each day gets its own file name.
        /// </summary>
        public const string FILE_NAME = "DotNetSDK_{0}.log";
        public const string FILE_NAME_ERR = "DotNetSDK_{0}_Err.log";

        #region RegKey
        /// <summary>
        /// Private, so the only instance is the one handed out by Instance.
        /// </summary>
        private RegKey() { }
        #endregion

        #region Instance
        private static RegKey instance;
        /// <summary>
        /// RegKeyクラスのインスタンスを返す
        /// </summary>
        internal static RegKey Instance
        {
            get
            {
                // The setup runs only on first access, so registry or TMP changes made later in
                // the process are not picked up.
                if (instance == null)
                {
                    //インスタンスを生成
                    instance = new RegKey();
                    instance.SetKeyPath();
                    instance.SetIsOutLog();
                    instance.SetLogFilePath();
                }
                return instance;
            }
        }
        #endregion

        #region Key Path
        /// <summary>
        /// ログのパスが存在するキーパスを作成する
        /// </summary>
        private void SetKeyPath()
        {
            // アプリケーションのアセンブリ情報を取得
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();

            // A missing attribute leaves its part empty, which produces an empty segment; with no
            // company the path is Software\\Title\Product\SDK\.
            string Company = "";
            string Title = "";
            string Product = "";

            // 属性クラスのインスタンスをシステムから取得
            object[] attributes = assembly.GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
            if (attributes != null && attributes.Length > 0)
            {
                Company = ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
            // 属性クラスのインスタンスをシステムから取得
            attributes = assembly.GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
            if (attributes != null && attributes.Length > 0)
            {
                Title = ((AssemblyTitleAttribute)attributes[0]).Title;
            }
            // 属性クラスのインスタンスをシステムから取得
            attributes = assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
            if (attributes != null && attributes.Length > 0)
            {
                Product = ((AssemblyProductAttribute)attributes[0]).Product;
            }
            StringBuilder keyPath = new StringBuilder();
            // The path is relative to HKEY_CURRENT_USER, where SetIsOutLog opens it; company C,
            // title T and product P give Software\C\T\P\SDK\.
            keyPath.Append("Software\\");
            keyPath.Append(Company + "\\");
            keyPath.Append(Title + "\\");
            keyPath.Append(Product + "\\");
            keyPath.Append("SDK\\");
            this.LogPathKey = keyPath.ToString();
        }
        #endregion

        private void SetIsOutLog()
        {
            // The opened key is closed once read. If the key is missing or has no values, IsOut
            // stays false.
            RegistryKey curReg = Registry.CurrentUser.OpenSubKey(this.LogPathKey);
            //サブキーが存在している場合
            if (curReg != null && curReg.ValueCount > 0)
            {
                // WriteLog must be stored as a 32-bit integer, because unboxing any other stored
                // type to int throws.
                object value = curReg.GetValue("WriteLog");
                if ((value != null) && ((int)value == 1))
                {
                    this.IsOut = true;
                }
                else
                {
                    this.IsOut = false;
                }
            }
            if (curReg != null)
            {
                curReg.Close();
            }
        }
        internal void SetLogFilePath()
        {
            // Reads TMP from the user's stored environment rather than the process's; if it is
            // unset, path is null and the result starts with a backslash.
            string path = System.Environment.GetEnvironmentVariable(
                "TMP", System.EnvironmentVariableTarget.User);
            this.LogFullPath = path + "\\" + String.Format(FILE_NAME,DateTime.Today.ToString("yyyyMMdd"));
        }
    }
}
