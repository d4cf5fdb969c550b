using ClipExtension.Common;

namespace ClipExtension.Plugins
{
    /// <summary>
    /// クリップボードを操作する機能を提供するインターフェイスです。
    /// </summary>
    public interface IClipboardManipulator
    {
        /// <summary>
        /// 操作対象のクリップボードが含まれるリポジトリを取得または設定します。
        /// </summary>
        Repository Repository { get; set; }

        /// <summary>
        /// 貼り付けを行うまでにミリ秒単位で指定した分待機します。
        /// </summary>
        /// <remarks>
        /// コピー操作のすぐあとに貼り付け操作が実行されるとコピーが失敗することが原因です。
        /// </remarks>
        int BeforePasteDelay { get; set; }

        /// <summary>
        /// クリップボードからの取得に失敗したときに再試行を行うまでのミリ秒単位の時間を取得または設定します。
        /// </summary>
        int CopyReTryDelay { get; set; }

        /// <summary>
        /// クリップボードからの取得に失敗したときに再試行を行う回数を取得または設定します。
        /// </summary>
        int CopyReTryTimes { get; set; }

        /// <summary>
        /// DataUnitが格納されたオブジェクト、またはその子孫をクリップボードにコピーしてから貼り付けを行います。
        /// </summary>
        /// <param name="dataUnit"></param>
        void CopyAndPaste(DataUnit dataUnit);

        /// <summary>
        /// DataUnitが格納されたオブジェクト、またはその子孫をクリップボードにコピーします。
        /// </summary>
        /// <param name="dataUnit"></param>
        /// <returns></returns>
        bool Copy(DataUnit dataUnit);
    }
}
