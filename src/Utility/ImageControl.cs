using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

using ScanCRNet.Base;

namespace ScanCRNet.Utility
{
    /// <summary>
    /// 画像を操作するためのメソッドを集めたクラスです。
    /// </summary>
    /// <threadsafety static="true" instance="false" />
    public static class ImageControl
    {
        /// <summary>
        /// 指定された CEIIMAGEINFO を元に Image クラスのインスタンスを生成します。
        /// </summary>
        /// <param name="info">CEIIMAGEINFO 構造体</param>
        /// <returns>生成したImage クラスのインスタンス</returns>
        /// <exception cref="ScanCRNet.CsdScanException">
        /// 画像の作成に失敗した場合に発生。
        /// </exception>
        public static Image ToImage(CEIIMAGEINFO info)
        {
            Image img;
            // CEIIMAGEINFOの情報を用いてImageを作成する。
            unsafe
            {
                // The stream reads straight from the native image buffer without copying it.
                // Length and capacity are both tImageSize, and access is read-only.
                byte* ptr = (byte*)info.lpImage.ToPointer();
                long len = (long)info.tImageSize;
                using (UnmanagedMemoryStream ums = new UnmanagedMemoryStream(ptr, len, len, FileAccess.Read))
                {
                    // GDI+ reads the stream for as long as the image lives, so the image gets a
                    // managed copy that stays open and outlives the native buffer.
                    MemoryStream ms = new MemoryStream();
                    ums.CopyTo(ms);
                    ms.Position = 0;
                    // Decoding is delegated so that any decode failure comes back as a
                    // CsdScanException.
                    img = StreamToImg(ms);
                    ums.Close();
                }
            }

            return img;
        } // ToImage

        /// <summary>
        /// ピンポイントな例外処理
        /// </summary>
        private static Image StreamToImg(Stream readStream)
        {
            try
            {
                Image img = Image.FromStream(readStream, true, true);
                return img;
            }
            catch (Exception ex)
            {
                // Any decode failure is wrapped with an empty message, so callers only need to
                // catch CsdScanException.
                throw new CsdScanException(String.Empty, ex);
            }
        } // StreamToImg

        /// <summary>
        /// CEIIMAGEINFOの画像情報をファイルに保存します
        /// 保存先ディレクトリが無い場合はDirectoryNotFoundExceptionをthrowします。
        /// 同名ファイルが存在する時はIOExceptionをthrowします。
        /// </summary>
        /// <param name="info">CEIIMAGEINFO 構造体</param>
        /// <param name="filepath">保存先のファイルパス</param>
        public static unsafe void SaveImageToFile(CEIIMAGEINFO info, string filepath)
        {
            byte* ptr = (byte*)info.lpImage.ToPointer();
            long len = (long)info.tImageSize;

            // FileMode.CreateNew throws IOException if the path already exists, so callers must
            // pass a path that does not exist yet.
            using (UnmanagedMemoryStream ums = new UnmanagedMemoryStream(ptr, len, len, FileAccess.Read))
            using (FileStream fs = new FileStream(filepath, FileMode.CreateNew))
            using (BinaryWriter bw = new BinaryWriter(fs))
            {
                // The whole image is first copied into a managed array of tImageSize bytes, then
                // written out byte by byte.
                byte[] img = new byte[len];
                ums.Read(img, 0, (int)len);

                foreach (byte b in img)
                {
                    bw.Write(b);
                }
                ums.Close();
                bw.Close();
                fs.Close();
            }
        }
    }
}
