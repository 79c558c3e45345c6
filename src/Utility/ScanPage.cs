/*
 * Runs a scan on a worker thread started through a delegate's BeginInvoke, reading sides from Csd
 * until a read returns anything but OK. Each side is compressed, turned into a managed Image and
 * grouped with its partner into a ScannedItemPair. OnPageComp is raised on the worker thread after
 * every side, while OnePageComp is posted through the AsyncOperation once an item is finished.
 * CompletionMethod ends every path by posting any unfinished pair and then ScanComp with the
 * error, if any. The AsyncOperation made in DoScanAsync is the only link between the calling
 * thread and the worker, and it cannot be posted to after PostOperationCompleted.
 */
using System;
using System.ComponentModel;
using System.Threading;

using ScanCRNet.Base;

namespace ScanCRNet.Utility
{
    /// <summary>
    /// OnePageCompleteイベントが発生した時に呼ばれるイベントハンドラです。
    /// </summary>
    /// <param name="sender">非同期スキャンを実行した ScanPage クラスのインスタンス。</param>
    /// <param name="e">
    /// スキャン結果情報が格納されている OnePageCompletedEventArgs。
    /// </param>
    public delegate void OnePageCompletedEventHandler(Object sender, OnePageCompletedEventArgs e);
    /// <summary>
    /// ScanCompleted イベントが発生した時に呼ばれるイベントハンドラです。
    /// </summary>
    /// <param name="sender">非同期スキャンを実行した ScanPage クラスのインスタンス。</param>
    /// <param name="e">
    /// スキャンの終了状態、ユーザーが指定したオブジェクトであるトークンが格納されている
    /// ScanCompletedEventArgs。</param>
    public delegate void ScanCompletedEventHandler(Object sender, ScanCompletedEventArgs e);
    /// <summary>
    /// OnPageComplete イベントが発生した時に呼ばれるイベントハンドラです。
    /// </summary>
    /// <param name="sender">非同期スキャンを実行した ScanPage クラスのインスタンス。</param>
    /// <param name="e">
    /// スキャン結果情報が格納されている OnPageEventArgs。</param>
    public delegate void OnPageEventHandler(Object sender, OnPageEventArgs e);


    /// <summary>
    /// Clibを使用して非同期スキャンを実行するためのメソッドを集めたクラスです。
    /// </summary>
    /// <threadsafety static="true" instance="false" />
    public class ScanPage : System.ComponentModel.Component
    {
        #region イベント
        /// <summary>
        /// DoScanAsyncの非同期処理で１媒体のスキャン処理が終了するとき発生します。
        /// </summary>
        public event OnePageCompletedEventHandler OnePageComp;
        /// <summary>
        /// DoScanAsyncの非同期処理が終了するとき発生します。
        /// </summary>
        public event ScanCompletedEventHandler ScanComp;
        /// <summary>
        /// DoScanAsyncの非同期処理の内、１面をスキャンし終えた後に発生します。
        /// </summary>
        public event OnPageEventHandler OnPageComp;
        #endregion
        #region デリゲート
        /// <summary>
        /// OnePageComp用デリゲート
        /// </summary>
        private System.Threading.SendOrPostCallback onOnePageCompleteDelegate;
        /// <summary>
        /// ScanComp用デリゲート
        /// </summary>
        private System.Threading.SendOrPostCallback onCompletedDelegate;
        /// <summary>
        /// CompletionMethodからのデリゲート
        /// </summary>
        private System.Threading.SendOrPostCallback completionMethodDelegate;
        #endregion
        #region メンバ変数
        /// <summary>
        /// コンポーネントの管理(必要)
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Matches ScanWorker so that it can be started with BeginInvoke; the AsyncOperation is the
        /// worker's only input.
        /// </summary>
        private delegate void WorkerEventHandler(AsyncOperation asyncOp);
        #endregion
        #region コンストラクタ
        /// <summary>
        /// コンストラクタです。
        /// コンポーネントとデリゲートを初期化します。
        /// </summary>
        public ScanPage()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            this.InitializeComponent();
            this.InitializeDelegates();
        }
        #endregion
        #region デストラクタ
        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        } 
        #endregion

        #region 初期化

        #region コンポーネント初期化(必要)

        /// <summary>
        /// CompletionEventHandler、OnePageCompleteEventHandler、OnPageCompleteEventHandlerの初期化を行います。
        /// </summary>
        private void InitializeDelegates()
        {
            // Each callback is wrapped once and reused by every Post; OnePageCompleted and
            // ScanCompleted unpack the posted state and raise the public events on the context
            // captured by the AsyncOperation.
            this.onOnePageCompleteDelegate = new SendOrPostCallback(OnePageCompleted);
            this.onCompletedDelegate = new SendOrPostCallback(ScanCompleted);
            this.completionMethodDelegate = new SendOrPostCallback(CompletionMethod);
        } // InitializeDelegates

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        } // InitializeComponent 

        #endregion

        #endregion
        #region DoScanAsync
        /// <summary>
        /// 非同期スキャンを行います。
        /// スキャンは別スレッドで実行され、スキャン終了時に ScanComp イベントが発生し、処理結果情報が返却されます。
        /// </summary>
        /// <param name="taskId">
        /// 非同期スキャンを一意に識別するために使用されるオブジェクト。
        /// このオブジェクトは、スキャン結果を受け取る ScanComp イベントで結果情報とともに
        /// 返却されます。
        /// </param>
        public void DoScanAsync(Object taskId)
        {
            // CreateOperation captures the caller's SynchronizationContext, so posted events run
            // there (for example on a UI thread); taskId comes back as UserSuppliedState in
            // ScanCompletedEventArgs.
            AsyncOperation asyncOp = AsyncOperationManager.CreateOperation(taskId);

            // ScanWorker を実行するデリゲートを作成
            WorkerEventHandler workerDelegate = new WorkerEventHandler(ScanWorker);

            // 非同期実行
            workerDelegate.BeginInvoke(asyncOp, null, null);
        } // DoScanAsync

        #endregion DoScanAsync

        #region イベントマネージャ
        /// <summary>
        /// Runs on the captured context; the posted state is always an OnePageCompletedEventArgs
        /// when it comes from this class.
        /// </summary>
        private void OnePageCompleted(Object state) 
        {
            OnePageCompletedEventArgs e = state as OnePageCompletedEventArgs;
            OnOnePageCompleted(e);
        } // OnePageCompleted

        protected void OnOnePageCompleted(OnePageCompletedEventArgs e) 
        {
            if(this.OnePageComp != null)
                this.OnePageComp(this, e);
        } // OnOnePageCompleted

        private void ScanCompleted(Object state) 
        {
            ScanCompletedEventArgs e = state as ScanCompletedEventArgs;
            OnScanCompleted(e);
        } // ScanCompleted

        private void OnScanCompleted(ScanCompletedEventArgs e) 
        {
            if (this.ScanComp != null)
                this.ScanComp(this, e);
        } // OnScanCompleted

        /// <summary>
        /// Called directly from ScanWorker, not posted, so OnPageComp handlers run on the worker
        /// thread and may see a pair whose back side is not filled in yet.
        /// </summary>
        private void OnPageCompleted(OnPageEventArgs e) 
        {
            if (this.OnPageComp != null)
                this.OnPageComp(this, e);
        } // OnPageCompleted

        /// <summary>
        /// Called on the worker thread at the end of every run, including runs that fail before any
        /// scanning starts.
        /// </summary>
        private void CompletionMethod(Object calculateState)
        {
            var state = calculateState as ScanState;

            AsyncOperation asyncOp = state.asyncOp;
            Exception ex = state.ex;
            Boolean canceled = false;

            // The canceled flag is always false here; ex is null only on a normal end.
            ScanCompletedEventArgs completionArgs = new ScanCompletedEventArgs(ex, canceled, asyncOp.UserSuppliedState);

            // A duplex run that ended after a front side hands that item on before its end.
            if (state.pair != null)
            {
                OnePageCompletedEventArgs endArgs = new OnePageCompletedEventArgs();
                endArgs.Pair = state.pair;
                // Posted before PostOperationCompleted, so handlers get the last front-only duplex
                // item before ScanComp.
                asyncOp.Post(this.onOnePageCompleteDelegate, endArgs);
            }

            // Ends the operation; the AsyncOperation throws on any later Post, so this must stay
            // the last call on asyncOp.
            asyncOp.PostOperationCompleted(this.onCompletedDelegate, completionArgs);
        }

        #endregion

        /// <summary>
        /// DoScanAsyncの後、別スレッドで実行します。
        /// </summary>
        /// <param name="asyncOp">AsyncOperation</param>
        private void ScanWorker(AsyncOperation asyncOp) 
        {
            int result;
            CsdScanException resultEx;

            // フィーダに媒体があるか取得
            int feederLoaded = -1;
            // If the feeder state cannot be read, the run ends before scanning starts and
            // ScanComp carries the error.
            result = Csd.ParGet(CSDP.FEEDER_LOADED, ref feederLoaded);

            // A failed read here means no scanning has started, so the state carries no pair.
            if (result != Csd.CODE.OK) // フィーダパラメータの取得が失敗した場合
            {
                resultEx = new CsdScanException(ScanUtility.GetErrorMsg(result));
                ScanState error = new ScanState(null, resultEx, asyncOp);
                CompletionMethod(error);
                return;
            }
            // スキャン開始処理
            result = Csd.StartScan();
            // As above, no item exists yet, so the failure goes straight to ScanComp with a null
            // pair.
            if (result != Csd.CODE.OK) // Csd.StartScanが失敗した場合
            {
                resultEx = new CsdScanException(ScanUtility.GetErrorMsg(result));
                ScanState error = new ScanState(null, resultEx, asyncOp);
                CompletionMethod(error);
                return;
            }

            // cbSize of each struct is filled from its unmanaged size before the struct goes to
            // the native calls below.
            CEIIMAGEINFO ceiimg = new CEIIMAGEINFO();
            ceiimg.cbSize = ScanUtility.GetUnmanagedSize(ceiimg);
            CEIIMAGEFILEINFO fileInfo = new CEIIMAGEFILEINFO();
            fileInfo.cbSize = ScanUtility.GetUnmanagedSize(fileInfo);
            int iScanSide = -1;
            // The result is not checked; iScanSide starts at -1 and is used as it stands when
            // compared with DUPLEX.
            Csd.ParGet(CSDP.FEEDER, ref iScanSide);
            ScannedItemPair scanPagePair = null;
            ScannedItemSide scanPageSide = null;

            // jsideNum counts the sides of the current item, starting at 1 for the front; count is
            // the PageCount the next front will get.
            int jsideNum = 1;
            // Duplex trace: the first side has jsideNum 1, not 2, so it is a front and jsideNum
            // becomes 2; the next side has jsideNum equal to jsideTotal, so it is a back.
            int jsideTotal = iScanSide.Equals(Csd.FEEDER.DUPLEX) ? 2 : 1;
            bool isScanTwoSide = iScanSide.Equals(Csd.FEEDER.DUPLEX); // 両面スキャンのとき
            bool isPageFront = true;
            int count = 1;

            // 媒体のスキャンを行うループ
            while ((result = Csd.ReadPage(ref ceiimg)) == Csd.CODE.OK)
            {
                // Binary images are compressed as TIFF with MMR, all others as JPEG; quality 75 is
                // set in both cases.
                if (ScanUtility.GetScanMode(ceiimg.lBps, ceiimg.lSpp) == ScanUtility.ModeType.binary)
                {
                    fileInfo.nFileType = Csd.IMGTYPE.TIFF;
                    fileInfo.nCompType = Csd.COMP.MMR;
                }
                else
                {
                    fileInfo.nFileType = Csd.IMGTYPE.JPEG;
                    fileInfo.nCompType = Csd.COMP.JPEG;
                }
                fileInfo.nJpegQuality = 75;
                try
                {
                    // ceiimg is passed by ref, so the struct stored in the side and read by
                    // ToImage below is the one CompImage returns.
                    result = Csd.CompImage(ref ceiimg, ref fileInfo);
                }
                catch (System.Exception e) { throw e; }
                // A failed compression ends the run, and ScanComp carries its error.
                if (result != Csd.CODE.OK) break;

                if (isScanTwoSide && (jsideNum == jsideTotal))
                {
                    // 両面スキャンの２面目は裏面
                    isPageFront = false;
                }

                // A pair is created on the first side of an item; in duplex the back side reuses
                // the pair made for the front.
                if (scanPagePair == null) scanPagePair = new ScannedItemPair();
                scanPageSide = new ScannedItemSide();
                scanPageSide.IsFront = isPageFront;
                // The stored struct points at the native buffer, while ToImage copies those bytes
                // into a managed stream, so the Image does not depend on that buffer.
                scanPageSide.CeiImg = ceiimg;
                scanPageSide.ImgResult = ImageControl.ToImage(ceiimg);
                // OCR text is read for every side, whereas MICR text is read only for a front
                // side.
                scanPageSide.StrOcr = ScanUtility.GetCharacter(CSDP.OCRDATALEN, CSDP.OCRDATA);
                scanPageSide.StartTime = DateTime.Now;
                scanPageSide.IqaInfo = ScanUtility.GetIQAInfo();

                if (isPageFront)
                {
                    // Post-increment: the first front gets PageCount 1 and count becomes 2.
                    scanPagePair.PageCount = count++;
                    jsideNum++;
                    scanPagePair.MicrString = ScanUtility.GetCharacter(CSDP.MICRDATALEN, CSDP.MICRDATA);
                    scanPagePair.ItemFront = scanPageSide;
                }
                else
                {
                    scanPagePair.ItemBack = scanPageSide;
                }

                if (scanPagePair != null)
                {
                    OnPageEventArgs eArgs = new OnPageEventArgs();
                    eArgs.Pair = scanPagePair;
                    // Raised once per side with the pair as it stands: after a duplex front the
                    // pair has only ItemFront.
                    OnPageCompleted(eArgs);
                }


                // In simplex every side finishes an item; in duplex only a back side does, because
                // isPageFront is true for a front and the condition fails.
                if (!(isScanTwoSide && isPageFront))
                {
                    OnePageCompletedEventArgs endArgs = new OnePageCompletedEventArgs();
                    endArgs.Pair = scanPagePair;

                    // The state is reset so the next side starts a new pair as a front; the worker
                    // keeps no reference to the posted pair.
                    scanPagePair = null;
                    scanPageSide = null;
                    jsideNum = 1;
                    isPageFront = true;

                    asyncOp.Post(this.onOnePageCompleteDelegate, endArgs);
                    // スケジューラを実行して、個別のマルチコアスレッドのCPUを使用させる
                    Thread.Sleep(0);
                }
            }

            // The loop exits only on a non-OK result. Anything other than NOPAPER is an error.
            if ((result != Csd.CODE.OK) && (result != Csd.CODE.NOPAPER))
            {
                // In duplex scanPagePair may still hold a front-only item here, and
                // CompletionMethod posts it before ScanComp reports the error.
                resultEx = new CsdScanException(ScanUtility.GetErrorMsg(result));
                ScanState error = new ScanState(scanPagePair, resultEx, asyncOp);
                CompletionMethod(error);
                return;
            }

            // CEIERR_EOJは通常エラーとは異なり、データを読み取れなかった時に発行される
            // ３段目ジャムを起こしたデータに関しては読み取れないこともあるので
            // 無視出来る際はややこしい処理せずにただ出す
            if ((result == Csd.CODE.NOPAPER) &&
                (count == 1))
            {
                // NOPAPER with count still at 1 means no front side was read, and this is reported
                // as an error.
                resultEx = new CsdScanException(ScanUtility.GetErrorMsg(result));
                // No pair is passed: count stays 1 only when no side was read, since every first
                // side of an item is a front and raises count.
                ScanState error = new ScanState(null, resultEx, asyncOp);
                CompletionMethod(error);
                return;
            }

            // A normal end is NOPAPER after at least one front; a duplex run that stopped after a
            // front leaves scanPagePair set, and it is delivered with no error.
            resultEx = null;
            ScanState state = new ScanState(scanPagePair, resultEx, asyncOp);
            CompletionMethod(state);
        } // ScanWorker
    } // ScanPage
}
