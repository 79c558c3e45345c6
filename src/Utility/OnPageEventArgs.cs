using System;

namespace ScanCRNet.Utility
{
    /// <summary>
    /// OnPageCompleted が呼び出されるたびに発生するイベントです。
    /// </summary>
    /// <threadsafety static="true" instance="true" />
    public class OnPageEventArgs : System.EventArgs
    {
        /// <summary>
        /// This may still lack ItemBack. The same object arrives later in OnePageComp.
        /// </summary>
        private ScannedItemPair _pair;

        /// <summary>
        /// 媒体に関する情報を返却します。
        /// </summary>
        public ScannedItemPair Pair
        {
            get { return this._pair; }
            set { this._pair = value; }
        }
    }
}
