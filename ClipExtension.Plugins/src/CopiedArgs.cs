using ClipExtension.Common;
using Velnelia;

namespace ClipExtension.Plugins
{
    /// <summary>
    /// IProcessor.Copiedメソド の引数情報を格納する領域を提供します。
    /// </summary>
    public class CopiedArgs : Args
    {
        /// <summary>
        /// 初期化をします。
        /// </summary>
        /// <param name="output"></param>
        /// <param name="repository"></param>
        /// <param name="target"></param>
        public CopiedArgs(IMessageOutput output, Repository repository, DataUnit target)
            : base(output, repository)
        {
            // Target is the entry that was written to the clipboard, and it cannot be replaced
            // after construction.
            Target = target;
        }

        /// <summary>
        /// クリップボードにコピーされた対象を取得します。
        /// </summary>
        public DataUnit Target { get; private set; }
    }
}
