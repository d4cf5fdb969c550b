using ClipExtension.Common;
using Velnelia;

namespace ClipExtension.Plugins
{
    /// <summary>
    /// リポジトリ保存時に実行される状態情報を格納する領域を提供します。
    /// </summary>
    public class RepositorySavingArgs : Args
    {
        /// <summary>
        /// 初期化をします。
        /// </summary>
        /// <param name="output"></param>
        /// <param name="repository"></param>
        public RepositorySavingArgs(IMessageOutput output, Repository repository)
            : base(output, repository)
        {
        }
    }
}
