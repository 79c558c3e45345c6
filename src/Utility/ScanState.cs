/*
 * Bundles what the scan worker hands to CompletionMethod at the end of a run: any unfinished item,
 * the error or null, and the operation.
 */
using System;
using System.ComponentModel;

namespace ScanCRNet.Utility
{
    internal class ScanState
    {
        // スキャン結果
        public ScannedItemPair pair = null;
        // 非同期操作
        public AsyncOperation asyncOp = null;
        // スキャン中に起こった例外
        public Exception ex = null;

        public ScanState(ScannedItemPair pair, Exception ex, AsyncOperation asyncOp) 
        {
            this.pair = pair;
            this.ex = ex;
            this.asyncOp = asyncOp;
        }
    }
}
