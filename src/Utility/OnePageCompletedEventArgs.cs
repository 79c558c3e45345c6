using System;

namespace ScanCRNet.Utility
{
    /// <summary>
    /// OnePageCompleted が呼び出されるたびに発生するイベントです。
    /// </summary>
    /// <threadsafety static="true" instance="true" />
    public class OnePageCompletedEventArgs : System.EventArgs
    {
        /// <summary>
        /// This is a finished item: both sides in duplex mode, or one side in simplex mode (or in
        /// duplex mode when the run ended before the back side). The worker keeps no reference to
        /// it.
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
