using System.Windows.Forms;
using ClipExtension.Common;
using Velnelia;

namespace ClipExtension.Plugins
{
    /// <summary>
    /// IFormatSupporter.SetUpDataObject メソッドの引数情報を格納する領域を提供します。
    /// </summary>
    public class SetUpDataObjectArgs
    {
        /// <summary>
        /// 初期化をします。
        /// </summary>
        /// <param name="output"></param>
        /// <param name="data"></param>
        /// <param name="composer"></param>
        public SetUpDataObjectArgs(IMessageOutput output, IData data, DataObjectComposer composer)
        {
            // Every property here is settable, so a format handler can replace the data or the
            // composer.
            Output = output;
            Data = data;
            // The composer builds the clipboard data object from Data.
            Composer = composer;
        }

        /// <summary>
        /// ユーザに情報を出力するインターフェイスを取得または設定します。
        /// </summary>
        public IMessageOutput Output { get; set; }

        /// <summary>
        /// クリップボードにコピーされるデータを取得または設定します。
        /// </summary>
        public IData Data { get; set; }

        /// <summary>
        /// クリップボードに設定するデータオブジェクトを組み立てるオブジェクトを取得または設定します。
        /// </summary>
        public DataObjectComposer Composer { get; set; }
    }
}
