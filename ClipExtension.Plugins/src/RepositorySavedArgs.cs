using ClipExtension.Common;
using Velnelia;

namespace ClipExtension.Plugins
{
    /// <summary>
    /// リポジトリ保存後に実行される状態情報を格納する領域を提供します。
    /// </summary>
    public class RepositorySavedArgs : Args
    {
        /// <summary>
        /// 初期化をします。
        /// </summary>
        /// <param name="output"></param>
        /// <param name="repository"></param>
        public RepositorySavedArgs(IMessageOutput output, Repository repository)
            : base(output, repository)
        {
        }
    }
}
