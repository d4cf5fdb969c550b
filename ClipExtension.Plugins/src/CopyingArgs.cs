using ClipExtension.Common;
using Velnelia;

namespace ClipExtension.Plugins
{
    /// <summary>
    /// クリップボードへ書き込まれる時に実行される状態情報を格納する領域を提供します。
    /// </summary>
    public class CopyingArgs : Args
    {
        /// <summary>
        /// 初期化をします。
        /// </summary>
        /// <param name="output"></param>
        /// <param name="repository"></param>
        /// <param name="target"></param>
        public CopyingArgs(IMessageOutput output, Repository repository, DataUnit target)
            : base(output, repository)
        {
            // A processor sets Cancel to true to stop the write to the clipboard.
            Target = target;
        }

        /// <summary>
        /// 操作を中止する場合は true を設定します。
        /// </summary>
        public bool Cancel { get; set; }

        /// <summary>
        /// クリップボードにコピーされる対象を格納したオブジェクトを取得します。
        /// </summary>
        public DataUnit Target { get; private set; }
    }
}
