using System.Windows.Forms;
using ClipExtension.Common;
using Velnelia;

namespace ClipExtension.Plugins
{
    /// <summary>
    /// クリップボードのデータ形式と DataUnit との相互変換をサポートします。
    /// </summary>
    public interface IFormatSupporter
    {
        /// <summary>
        /// リポジトリが保存される時に利用可能。
        /// </summary>
        void RepositorySaving(RepositorySavingArgs args);

        /// <summary>
        /// リポジトリが保存された直後に利用可能。
        /// </summary>
        void RepositorySaved(RepositorySavedArgs args);

        /// <summary>
        /// プログラムが起動された直後に利用可能。
        /// </summary>
        void Load(LoadArgs args);

        /// <summary>
        /// プログラムが終了する間際に利用可能。
        /// </summary>
        void UnLoad(UnLoadArgs args);

        /// <summary>
        /// クリップボードからDataUnitを作成することが可能かを判断します。
        /// </summary>
        bool Supported(IDataObject dataObject);

        /// <summary>
        /// DataUnitからクリップボードに設定することが可能かを判断します。
        /// </summary>
        bool Supported(IData data);

        /// <summary>
        /// クリップボードのデータから DataUnit を組み立てます。
        /// </summary>
        void SetUpData(SetUpDataArgs args);

        /// <summary>
        /// DataUnit のデータからクリップボードに設定するデータオブジェクトを組み立てます。
        /// </summary>
        void SetUpDataObject(SetUpDataObjectArgs args);
    }
}
