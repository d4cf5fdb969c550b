using ClipExtension.Common;
using Velnelia;

namespace ClipExtension.Plugins
{
    /// <summary>
    /// クリップボードから取得される時に実行される状態情報を格納する領域を提供します。
    /// </summary>
    public class CopyingFromClipboardArgs : Args
    {
        /// <summary>
        /// 初期化をします。
        /// </summary>
        /// <param name="output"></param>
        /// <param name="repository"></param>
        /// <param name="target"></param>
        public CopyingFromClipboardArgs(IMessageOutput output, Repository repository, DataUnit target)
            : base(output, repository)
        {
            // Cancel starts false, so the copy from the clipboard goes ahead unless a processor
            // sets it to true.
            Target = target;
        }

        /// <summary>
        /// 操作を中止する場合は true を設定します。既定値は false です。
        /// </summary>
        public bool Cancel { get; set; }

        /// <summary>
        /// クリップボードから取得される対象を格納したオブジェクトを取得します。
        /// </summary>
        public DataUnit Target { get; private set; }
    }
}
