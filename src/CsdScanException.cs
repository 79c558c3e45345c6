using System;
using System.Runtime.Serialization;

namespace ScanCRNet
{
    /// <summary>
    /// スキャン処理で発生したエラーを捕捉するための例外クラスです。
    /// 下位の例外はすべてCsdScanExceptionで包んで通知するので、
    /// 上位アプリケーションはCsdScanExceptionをキャッチすればすべての例外に対応できる。
    /// </summary>
    /// <threadsafety static="true" instance="true" />
    [Serializable]
    public class CsdScanException : System.SystemException
    {
        /// <summary>
        /// 既定のプロパティ値で ScanCRNet.CsdScanException クラスの新しいインスタンスを作成します。
        /// </summary>
        /// <example>
        /// <code lang="cs">
        /// <![CDATA[
        /// try
        /// {
        ///     throw new CsdScanException();
        /// }
        /// catch (CsdScanException ex)
        /// {
        ///     // 処理
        /// }
        /// ]]>
        /// </code>
        /// </example>
        public CsdScanException()
            : base() { }

        /// <summary>
        /// 指定したエラー メッセージを使用して CsdScanException クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="message">エラーに関する情報を説明するメッセージ。</param>
        /// <example>
        /// <code lang="cs">
        /// <![CDATA[
        /// try
        /// {
        ///     throw new CsdScanException("message");
        /// }
        /// catch (CsdScanException ex)
        /// {
        ///     // 処理
        /// }
        /// ]]>
        /// </code>
        /// </example>
        public CsdScanException(String message)
            : base(message) { }

        /// <summary>
        /// シリアル化したデータを使用して CsdScanException クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="info">
        /// スローされている例外に関するシリアル化済みオブジェクト データを保持している SerializationInfo。
        /// </param>
        /// <param name="context">
        /// 転送元または転送先に関するコンテキスト情報を含んだ StreamingContext 構造体。
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// info パラメータが Null 参照 (Visual Basic では Nothing) です。
        /// </exception>
        /// <example>
        /// <code lang="cs">
        /// <![CDATA[
        /// try
        /// {
        ///     throw new CsdScanException(info, context);
        /// }
        /// catch (CsdScanException ex)
        /// {
        ///     // 処理
        /// }
        /// ]]>
        /// </code>
        /// </example>
        protected CsdScanException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// 指定したエラー メッセージと、この例外の原因となった内部例外への参照を使用して
        /// CsdScanException クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="message">例外の原因となったエラーを説明するエラー メッセージ。</param>
        /// <param name="innerException">現在の例外の原因となった例外。パラメータが null でない場合、
        /// この例外を処理する catch ブロック内から現在の例外がスローされます。</param>
        /// <example>
        /// <code lang="cs">
        /// <![CDATA[
        /// try
        /// {
        ///     throw new CsdScanException("message", innerException);
        /// }
        /// catch (CsdScanException ex)
        /// {
        ///     // 処理
        /// }
        /// ]]>
        /// </code>
        /// </example>
        public CsdScanException(String message, Exception innerException)
            : base(message, innerException) { }
    }
}
