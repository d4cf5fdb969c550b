/*
 * Hands a plugin's Load hook the shared output and repository plus three command tables, one per
 * command argument type. Through them the plugin registers general commands, commands that act on
 * the clipboard directly, and edit commands at startup. A command goes into the table whose type
 * matches its Execute parameter, since each table accepts only Command<T> of that type.
 */
using ClipExtension.Common;
using Velnelia;

namespace ClipExtension.Plugins
{
    /// <summary>
    /// Load処理時に利用可能な複数の情報を格納する領域を提供します。
    /// </summary>
    public class LoadArgs : Args
    {
        /// <summary>
        /// 初期化をします。
        /// </summary>
        /// <param name="output"></param>
        /// <param name="repository"></param>
        /// <param name="generalCommandTable"></param>
        /// <param name="clipboardManipulateCommandTable"></param>
        /// <param name="editCommandTable"></param>
        public LoadArgs(IMessageOutput output,
            Repository repository,
            ICommandTable<GeneralCommandArgs> generalCommandTable,
            ICommandTable<ClipboardManipulateCommandArgs> clipboardManipulateCommandTable,
            ICommandTable<EditCommandArgs> editCommandTable)
            : base(output, repository)
        {
            // The three tables are stored independently and keep public setters, so any of them
            // can be swapped after construction.
            EditCommandTable = editCommandTable;
            GeneralCommandTable = generalCommandTable;
            ClipboardManipulateCommandTable = clipboardManipulateCommandTable;
        }

        /// <summary>
        /// クリップボードに直接作用するコマンドを組み込む機能を取得または設定します。
        /// ClipboardManipulator等に依存するコマンドを格納します。
        /// </summary>
        public ICommandTable<ClipboardManipulateCommandArgs> ClipboardManipulateCommandTable { get; set; }

        /// <summary>
        /// クリップボードに直接作用しない編集コマンドを組み込む機能を取得または設定します。
        /// </summary>
        public ICommandTable<EditCommandArgs> EditCommandTable { get; set; }

        /// <summary>
        /// クリップボードに直接作用しないコマンドを組み込む機能を取得または設定します。
        /// GeneralCommandArgs 型を入力とするコマンドとして組み込みます。
        /// </summary>
        public ICommandTable<GeneralCommandArgs> GeneralCommandTable { get; set; }
    }
}
