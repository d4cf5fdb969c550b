using System.ComponentModel.Composition;

namespace ClipExtension.Plugins
{
    /// <summary>
    /// クリップボードエクステンションが実行される前または後に外部プログラムの任意のコードを実行させます。
    /// </summary>
    public interface IProcessor
    {
        /// <summary>
        /// プログラムが起動された直後に利用可能。
        /// </summary>
        void Load(LoadArgs args);
        
        /// <summary>
        /// プログラムが終了する間際に利用可能。
        /// </summary>
        void UnLoad(UnLoadArgs args);
        
        /// <summary>
        /// リポジトリが保存される時に利用可能。
        /// </summary>
        void RepositorySaving(RepositorySavingArgs args);

        /// <summary>
        /// リポジトリが保存された直後に利用可能。
        /// </summary>
        void RepositorySaved(RepositorySavedArgs args);

        /// <summary>
        /// クリップボードから取得される時に利用可能。
        /// </summary>
        void CopyingFromClipboard(CopyingFromClipboardArgs args);

        /// <summary>
        /// クリップボードから履歴に追加された直後に利用可能。
        /// </summary>
        void CopiedFromClipboard(CopiedFromClipboardArgs args);

        /// <summary>
        /// クリップボードへの書き込み前に利用可能。
        /// </summary>
        void Copying(CopyingArgs args);

        /// <summary>
        /// クリップボードへの書き込み後に利用可能。
        /// </summary>
        void Copied(CopiedArgs args);

    }
}
