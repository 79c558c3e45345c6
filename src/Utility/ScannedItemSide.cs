/*
 * Holds one scanned side: the native image struct, a managed Image, OCR and imprint strings, IQA
 * data and a start time. The native buffer can be written to a temp file by SaveToTemp, which then
 * frees it, and read back by LoadFromTemp; Dispose frees the buffer and deletes the temp file.
 * LoadFromTemp works only after a SaveToTemp and before DeleteTemp, which clears the saved flag.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

using ScanCRNet.Base;

namespace ScanCRNet.Utility
{
    // <summary>
    // 1媒体（小切手・原券類）の表面もしくは裏面の情報を保持するクラスです。
    // </summary>
    //　<threadsafety static="true" instance="true" />
    public class ScannedItemSide : IDisposable
    {
        #region プロパティ

        /// <summary>
        /// A struct, so CeiImg hands out copies that share the same lpImage pointer; only this
        /// field is passed by ref to the native release and load calls.
        /// </summary>
        private CEIIMAGEINFO _ceiImg;
        /// <summary>
        /// 1媒体の表面もしくは裏面の Clib が保持している生情報を返却します。
        /// </summary>
        public CEIIMAGEINFO CeiImg
        {
            get { return this._ceiImg; }
            set { this._ceiImg = value; }
        }

        private String _strOcr;
        /// <summary>
        /// 1媒体のCMC7文字列情報を返却します。
        /// </summary>
        public String StrOcr
        {
            get { return this._strOcr; }
            set { this._strOcr = value; }
        }

        private String _strImp;
        /// <summary>
        /// 1媒体の裏面の書きこみ情報を返却します。
        /// </summary>
        public String StrImp
        {
            get { return this._strImp; }
            set { this._strImp = value; }
        }

        private Boolean _isFront;
        /// <summary>
        /// 1媒体の表面もしくは裏面のフラグを返却します。
        /// </summary>
        public Boolean IsFront
        {
            get { return this._isFront; }
            set { this._isFront = value; }
        }

        /// <summary>
        /// Not touched by ReleaseImage or Dispose, so the Image stays usable after the native
        /// buffer is freed.
        /// </summary>
        private Image _imgResult;
        /// <summary>
        /// 1媒体の画像データを返却します。
        /// </summary>
        public Image ImgResult
        {
            get { return this._imgResult; }
            set { this._imgResult = value; }
        }

        private IQAINFO _iqaInfo;
        public IQAINFO IqaInfo
        {
            get { return this._iqaInfo; }
            set { this._iqaInfo = value; }
        }

        /// <summary>
        /// isSavedToTemp is true from a successful SaveToTemp until DeleteTemp; tempFileNm and
        /// fileType are what LoadFromTemp passes to Csd.LoadImage.
        /// </summary>
        private System.Boolean isSavedToTemp;
        private System.String tempFileNm;
        private System.Int32 fileType;

        private System.Boolean isDisposed;

        private DateTime _startTime;
        public DateTime StartTime
        {
            get { return this._startTime; }
            set { this._startTime = value; }
        }

        #endregion
        #region コンストラクタ

        /// <summary>
        /// 初期化を行います。
        /// CEIIMAGEINFO構造体の画像バッファを空にし、表裏フラグを false（_isFront=false）で初期化します。
        /// </summary>
        public ScannedItemSide()
        {
            // The struct starts with no buffer, so ReleaseImage on a new side does nothing and
            // returns true.
            _ceiImg.cbSize = (IntPtr)Marshal.SizeOf(_ceiImg);
            _ceiImg.lpImage = IntPtr.Zero;
            _isFront = false;
            isSavedToTemp = false;
            _startTime = DateTime.MinValue;
            _strImp = "";

            isDisposed = false;
        } // ScannedItemSide

        #endregion
        #region Disposeパターン

        /// <summary>
        /// 画像情報を解放 & デストラクタ指定
        /// </summary>
        ~ScannedItemSide()
        {
            // デストラクタは、Dispose(false) メソッドを呼び出す。
            Dispose(false);
        } // ~ScannedItemSide

        /// <summary>
        /// リソースを解放する。
        /// </summary>
        public void Dispose()
        {
            // Dispose()は、Dispose(true)メソッドを呼び出す。
            Dispose(true);

        } // Dispose

        /// <summary>
        /// オブジェクトの廃棄。
        /// </summary>
        /// <param name="isUser">Dispose() から呼ばれた場合は TRUE、デストラクタから呼ばれた場合は FALSE。</param>
        private void Dispose(Boolean isUser)
        {
            // Guard that makes a second Dispose or the finalizer after Dispose do nothing.
            if (!isDisposed)
            {
                // 画像情報と退避ファイルを解放する。
                ReleaseImage();
                // Runs after the release, so both the native buffer and the temp file are gone
                // once the instance is disposed.
                DeleteTemp();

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
        /// 画像情報(_ceiImg)を解放します。
        /// Csdがデータを保有していればCSD_DeleteImageMemory()が実行され、解放されます。
        /// _ceiImgも解放により内容を含まない状態になります。
        /// </summary>
        /// <returns>解放処理の成否</returns>
        public Boolean ReleaseImage()
        {
            // A zero pointer means no buffer is held and is reported as success; otherwise the
            // field goes by ref so the native call can update it.
            if (this._ceiImg.lpImage != IntPtr.Zero)
            {
                Int32 result = ScanCRNet.Base.UnsafeNativeMethods.ReleaseImage(ref this._ceiImg);
                if (result != Csd.CODE.OK)
                {
                    return false;
                }
            }
            return true;
        } // ReleaseImage

        /// <summary>
        /// 媒体ファイルをディスクに退避します。
        /// _ceiImg内の画像データは解放されます。
        /// </summary>
        public Boolean SaveToTemp()
        {
            // Without a buffer there is nothing to write, so it returns false rather than
            // throwing.
            if (this._ceiImg.lpImage == IntPtr.Zero) return false;

            try
            {
                this.tempFileNm = System.IO.Path.GetTempFileName();
                // GetTempFileName creates an empty file; it is deleted because SaveImageToFile
                // opens with FileMode.CreateNew, which fails on an existing file.
                System.IO.File.Delete(tempFileNm);

                // CEI_SaveImageFile()を使用せず .NET側で保存
                CEIIMAGEFILEINFO ceiimagefileinfo;
                ceiimagefileinfo = new CEIIMAGEFILEINFO();
                ceiimagefileinfo.cbSize = (IntPtr)Marshal.SizeOf(ceiimagefileinfo);
                if (ScanUtility.GetScanMode(this._ceiImg.lBps, this._ceiImg.lSpp) == ScanUtility.ModeType.binary)
                {
                    ceiimagefileinfo.nCompType = Csd.COMP.MMR;
                    ceiimagefileinfo.nFileType = Csd.IMGTYPE.TIFF;
                }
                else
                {
                    ceiimagefileinfo.nCompType = Csd.COMP.JPEG;
                    ceiimagefileinfo.nFileType = Csd.IMGTYPE.JPEG;
                }
                ceiimagefileinfo.nJpegQuality = 75;
                ceiimagefileinfo.nPage = -1;
                // Only the file type is kept, for LoadFromTemp; the file receives the buffer's
                // bytes as they are.
                this.fileType = ceiimagefileinfo.nFileType;

                // Writes tImageSize bytes from lpImage to the temp path.
                ImageControl.SaveImageToFile(this._ceiImg, tempFileNm);
                // The result of the release is not checked; the side counts as saved once the file
                // is written.
                this.ReleaseImage();
                this.isSavedToTemp = true;
            }
            catch (Exception ex)
            {
                // Any failure, including file errors, surfaces as CsdScanException with an empty
                // message and the cause as inner exception.
                throw new CsdScanException(String.Empty, ex);
            }
            return true;
        } // SaveToTemp

        /// <summary>
        /// ディスクに退避していた媒体ファイルを_ceiImgに格納して取得できるようにします。
        /// 退避して保存していない場合は何もしません。
        /// </summary>
        public Boolean LoadFromTemp()
        {
            if (this.isSavedToTemp)
            {
                // Reloads into the field by ref; the temp file and the saved flag remain, so
                // Dispose still deletes the file.
                int result = Csd.LoadImage(ref this._ceiImg, this.tempFileNm, 0, this.fileType);
                if (result != Csd.CODE.OK) return false;
                return true;
            }
            // A side that was never saved, or whose file was deleted, returns false.
            return false;
        } // LoadFromTemp

        /// <summary>
        /// 退避ファイルを削除する。
        /// </summary>
        public void DeleteTemp()
        {
            if (this.isSavedToTemp)
            {
                // The flag is cleared after deleting, so repeated calls and a later Dispose do
                // nothing.
                System.IO.File.Delete(this.tempFileNm);
                this.isSavedToTemp = false;
            }
        } // DeleteTemp

    } // ScannedItemSide
}
