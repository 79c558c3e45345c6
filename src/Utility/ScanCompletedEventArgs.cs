/*
 * Carries the end state of an asynchronous scan to ScanComp handlers: the error or null, a cancel
 * flag, and the token given to DoScanAsync.
 */
using System;
using System.ComponentModel;

namespace ScanCRNet.Utility
{
    /// <summary>
    /// ScanCompletedが呼び出されるたびに発生するイベントです。
    /// スキャンが途中でキャンセルされた場合や、スキャンが致命的なエラーが発生した場合などに通知します。
    /// </summary>
    /// <threadsafety static="true" instance="true" />
    public class ScanCompletedEventArgs : AsyncCompletedEventArgs
    {
        public ScanCompletedEventArgs(Exception ex, Boolean canceled, Object state)
            : base(ex, canceled, state)
        {
        } // ScanCompletedEventArgs
    }
}
