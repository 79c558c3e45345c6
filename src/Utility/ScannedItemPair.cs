using System;

namespace ScanCRNet.Utility
{
    /// <summary>
    /// 1媒体（小切手・原券類、連続スキャンの場合はそのうち1枚）の表裏ペア・MICR情報
    /// を保持するクラスです。
    /// </summary>
    /// <threadsafety static="true" instance="true" />
    public class ScannedItemPair : IDisposable
    {
        #region プロパティ
        private ScannedItemSide _itemFront;
        /// <summary>
        /// 1媒体の表側の情報を返却します。
        /// </summary>
        public ScannedItemSide ItemFront
        {
            get { return this._itemFront; }
            set { this._itemFront = value; }
        }

        private ScannedItemSide _itemBack;
        /// <summary>
        /// 1媒体の裏側の情報を返却します。
        /// </summary>
        public ScannedItemSide ItemBack
        {
            get { return this._itemBack; }
            set { this._itemBack = value; }
        }

        private string _micrString;
        /// <summary>
        /// 1媒体のMICR情報を返却します。
        /// </summary>
        public string MicrString
        {
            get { return this._micrString; }
            set { this._micrString = value; }
        }

        /// <summary>
        /// This is the 1-based position of the item in the run, set by ScanWorker from its counter.
        /// It stays 0 until a front side is stored.
        /// </summary>
        private int _pageCount;
        /// <summary>
        /// 1媒体の連続スキャン中の番号を返却します。(何枚目か)
        /// </summary>
        public int PageCount
        {
            get { return this._pageCount; }
            set { this._pageCount = value; }
        }

        #endregion
        #region コンストラクタ

        /// <summary>
        /// 初期化を行います。
        /// 表裏の画像情報がnullで初期化されます。
        /// </summary>
        public ScannedItemPair()
        {
            // A side stays null until ScanWorker assigns it. Every method below skips a null side.
            ItemFront = ItemBack = null;
            PageCount = 0;
        } // ScannedItemPair
        #endregion
        #region Disposeパターン

        /// <summary>
        /// 画像情報を解放 & デストラクタ指定
        /// </summary>
        ~ScannedItemPair()
        {
            // デストラクタは、Dispose(false) メソッドを呼び出す。
            Dispose(false);
        } // ~ScannedItemPair

        /// <summary>
        /// リソースを解放する。
        /// </summary>
        public void Dispose()
        {
            // Dispose()は、Dispose(true)メソッドを呼び出す。
            Dispose(true);
        } // Dispose

        private Boolean isDisposed = false;
        /// <summary>
        /// オブジェクトの廃棄。
        /// </summary>
        /// <param name="isUser">Dispose() から呼ばれた場合は TRUE、デストラクタから呼ばれた場合は FALSE。</param>
        private void Dispose(Boolean isUser)
        {
            // This guard makes repeated Dispose calls do nothing, so each side is disposed only
            // once.
            if (!isDisposed)
            {
                // Cleanup managed objects by calling their Dispose() methods.
                if (ItemFront != null) ItemFront.Dispose();
                // Disposing a side frees its native image memory and deletes its temporary file.
                if (ItemBack != null) ItemBack.Dispose();

                // Indicate that the instance has been disposed.
                isDisposed = true;

                if (isUser)
                {
                    GC.SuppressFinalize(true);
                }
            }
        } // Dispose
        #endregion

        /// <summary>
        /// データをファイル・メモリ上から解放
        /// </summary>
        /// <returns>表裏とも解放に成功した場合は true</returns>
        public bool ReleaseImage()
        {
            // A missing side counts as success, so a front-only pair reports the front result
            // alone.
            bool resultFront = true;
            bool resultBack = true;

            // 表面のデータ解放
            if (ItemFront != null)
            {
                // The back side is still processed even if the front fails, because both results
                // are computed before they are combined.
                resultFront = ItemFront.ReleaseImage();
            }

            // 裏面のデータ解放
            if (ItemBack != null)
            {
                resultBack = ItemBack.ReleaseImage();
            }

            // The result is true only when every present side succeeded.
            return (resultFront && resultBack) ? true : false;

        } // ReleaseImage

        /// <summary>
        /// 表裏の ScannedItemSide に外部ファイルへ退避していた画像情報を読み込みます。
        /// </summary>
        /// <returns>表裏とも読み込みに成功した場合は true</returns>
        public bool LoadFromTemp()
        {
            bool resultFront = true;
            bool resultBack = true;

            // 表面のデータ読み込み
            if (ItemFront != null)
            {
                // A side that was never saved to a temporary file returns false, which makes the
                // whole pair report false.
                resultFront = ItemFront.LoadFromTemp();
            }

            // 裏面のデータ読み込み
            if (ItemBack != null)
            {
                resultBack = ItemBack.LoadFromTemp();
            }

            return (resultFront && resultBack) ? true : false;
        }

        /// <summary>
        /// 表裏の ScannedItemSide に格納されている画像情報を外部ファイルに保存。
        /// </summary>
        /// <returns>表裏とも保存に成功した場合は true</returns>
        public bool SaveToTemp()
        {
            bool resultFront = true;
            bool resultBack = true;

            // 表面のデータ退避
            if (ItemFront != null)
            {
                // A side with no native image returns false. An exception from the front side
                // propagates, and the back side is then not saved.
                resultFront = ItemFront.SaveToTemp();
            }

            // 裏面のデータ退避
            if (ItemBack != null)
            {
                resultBack = ItemBack.SaveToTemp();
            }

            return (resultFront && resultBack) ? true : false;
        }

    } // ScannedItemPair
}
