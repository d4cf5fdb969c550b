using System.Collections.Generic;
using ClipExtension.Common;
using Velnelia;

namespace ClipExtension.Plugins
{
    /// <summary>
    /// void Execute(T args) に渡される引数の型です。
    /// クリップボードを直接操作するコマンドに利用します。
    /// </summary>
    public class ClipboardManipulateCommandArgs
    {
        /// <summary>
        /// 初期化をします。
        /// </summary>
        /// <param name="output"></param>
        /// <param name="clipboardManipulator"></param>
        /// <param name="targets"></param>
        public ClipboardManipulateCommandArgs(
            IMessageOutput output,
            IClipboardManipulator clipboardManipulator,
            List<DataUnit> targets)
        {
            // Targets and ClipboardManipulator are fixed after construction; only Output can be
            // reassigned.
            Output = output;
            // The list is stored by reference; the edit commands work on clones of it and leave it
            // unchanged.
            Targets = targets;
            ClipboardManipulator = clipboardManipulator;
        }

        /// <summary>
        /// ユーザに情報を出力するインターフェイスを取得または設定します。
        /// </summary>
        public IMessageOutput Output { get; set; }

        /// <summary>
        /// 操作対象を取得します。
        /// </summary>
        public List<DataUnit> Targets { get; private set; }

        /// <summary>
        /// クリップボードを直接操作する機能を取得します。
        /// </summary>
        public IClipboardManipulator ClipboardManipulator { get; private set; }
    }
}
