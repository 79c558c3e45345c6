/*
 * Writes timestamped lines to a per-day log file, but only when RegKey found logging switched on
 * in the registry. Each call opens the file, writes one line and closes it again.
 */
using System;
using System.IO;

namespace ScanCRNet.Utility
{
    internal class Logger
    {
        internal static void Out(string message)
        {
            // The fff part adds milliseconds, so two lines written in the same second still get
            // different stamps unless they fall in the same millisecond.
            string argNow = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss fff");
            string[] argArr = new string[] { argNow, message };
            Logger.Out("{0} : {1}", argArr);
        }
        private static void Out(string format, string[] args)
        {
            if (RegKey.Instance.IsOut == true)
            {
                // The path is fixed once, when RegKey.Instance is first built, so a process
                // running past midnight keeps writing to the earlier day's file; file errors are
                // not caught and reach the caller.
                string logPath = RegKey.Instance.LogFullPath;
                //指定したパスに同名ファイルが存在しているか
                if (File.Exists(logPath) == false)
                {
                    //ファイルを作成する
                    using (StreamWriter sw = File.CreateText(logPath))
                    {
                        sw.WriteLine(format, args);
                        sw.Close();
                    }
                }
                else
                {
                    //ファイルに追記
                    using (StreamWriter sw = File.AppendText(logPath))
                    {
                        sw.WriteLine(format, args);
                        sw.Flush();
                        sw.Close();
                    }
                }
            }
        }
    }
}
