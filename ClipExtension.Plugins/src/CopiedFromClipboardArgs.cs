using ClipExtension.Common;
using Velnelia;

namespace ClipExtension.Plugins
{
    /// <summary>
    /// クリップボードから履歴に追加された時に実行される状態情報を格納する領域を提供します。
    /// </summary>
    public class CopiedFromClipboardArgs : Args
    {
        /// <summary>
        /// 初期化をします。
        /// </summary>
        /// <param name="output"></param>
        /// <param name="repository"></param>
        /// <param name="target"></param>
        public CopiedFromClipboardArgs(IMessageOutput output, Repository repository, DataUnit target)
            : base(output, repository)
        {
            // Target is the entry already added to the history from the clipboard.
            Target = target;
        }

        /// <summary>
        /// クリップボードからコピーされた対象を取得します。
        /// </summary>
        public DataUnit Target { get; private set; }
    }
}
