using System.Windows.Forms;
using ClipExtension.Common;
using Velnelia;

namespace ClipExtension.Plugins
{
    /// <summary>
    /// IFormatSupporter.SetUpData メソッドの引数情報を格納する領域を提供します。
    /// </summary>
    public class SetUpDataArgs
    {
        /// <summary>
        /// 初期化をします。
        /// </summary>
        /// <param name="output"></param>
        /// <param name="dataObject"></param>
        /// <param name="composer"></param>
        public SetUpDataArgs(IMessageOutput output, IDataObject dataObject, DataUnitComposer composer)
        {
            // Every property here is settable, so a format handler can replace the data object or
            // the composer before composing.
            Output = output;
            DataObject = dataObject;
            // The composer collects the parts of the DataUnit being built from the clipboard data.
            Composer = composer;
        }

        /// <summary>
        /// ユーザに情報を出力するインターフェイスを取得または設定します。
        /// </summary>
        public IMessageOutput Output { get; set; }

        /// <summary>
        /// クリップボードのデータが格納されたオブジェクトを取得または設定します。
        /// </summary>
        public IDataObject DataObject { get; set; }

        /// <summary>
        /// DataUnit を組み立てるオブジェクトを取得または設定します。
        /// </summary>
        public DataUnitComposer Composer { get; set; }
    }
}
