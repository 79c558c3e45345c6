using System;

namespace ScanCRNet.Utility
{
    /// <summary>
    /// IDisposableインターフェースを実装し、using例外を管理します。
    /// </summary>
    internal class ProbeInitialize : IDisposable
    {
        // 静的変数 _instance は ProbeInitialize のインスタンスを保持する
        static ProbeInitialize _instance;

        /// <summary>
        /// ProbeInitialize のインスタンスを返す
        /// </summary>
        public static ProbeInitialize Instance
        {
            get
            {
                // The instance is created on first access, and its constructor adjusts PATH.
                if (_instance == null) // インスタンスが未作成の場合
                {
                    _instance = new ProbeInitialize(); // ProbeInitialize のインスタンスを作る
                }

                return _instance; // ProbeInitialize のインスタンスを返す
            }
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private ProbeInitialize()
        {
            // PATH must contain the driver folder before any native DLL is loaded. Otherwise the
            // DLL lookup fails.
            SetEnvironment();
        }
        /// <summary>
        /// IDisposableインターフェースのDispose()プロシージャ
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// IDisposableインターフェースのDispose()プロシージャから呼ばれるProtectedメソッド
        /// </summary>
        /// <param name="disposing">Dispose() から呼ばれた場合は true</param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The native library is shut down only on an explicit Dispose. The finalizer path
                // skips the native call.
                ScanCRNet.Base.UnsafeNativeMethods.Terminate();
            }
        }
        /// <summary>
        /// DLLを解放します。ドライバも初期化されるため原則使いません。
        /// </summary>
        public void Terminate()
        {
            // This shuts down the native library. Its summary says the driver is reset as well, so
            // it is not meant for normal use.
            Dispose(true);
        }
        /// <summary>
        /// デストラクタ
        /// Finalizesメソッドのオーバーライド
        /// </summary>
        ~ProbeInitialize()
        {
            Dispose(false);
        }

        /// <summary>
        /// 起動した時にパスを通す場所を隠匿
        /// </summary>
        private void SetEnvironment()
        {
            // プロセスの呼び出しに使用するパスを、DLLの場所を含むパスに設定
            string dirName = Setting.CsdDriverRoot;
            // C:\Program Files\ || C:\Program Files(x86)\
            string pFile = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            // For example, "C:\Program Files" + "\" + CsdDriverRoot. A 32-bit process on 64-bit
            // Windows gets the x86 Program Files folder.
            string newPath = pFile + "\\" + dirName;
            // 現在のパスを取得
            string path = Environment.GetEnvironmentVariable("PATH", EnvironmentVariableTarget.Process);
            // A substring check prevents the same folder being appended again on repeated calls.
            if (!path.Contains(newPath))
            {
                path = path + ";" + newPath;
                // Only the process PATH changes. User and system PATH are untouched, and the
                // change ends with the process.
                Environment.SetEnvironmentVariable("PATH", path, EnvironmentVariableTarget.Process);
            }
        } // SetEnvironment
    }
}
