using Velnelia;

namespace ClipExtension.Plugins
{
    /// <summary>
    /// void Execute(T args) に渡される引数の型です。
    /// </summary>
    public class GeneralCommandArgs
    {
        /// <summary>
        /// 初期化をします。
        /// </summary>
        /// <param name="output"></param>
        /// <param name="clipboardManipulator"></param>
        public GeneralCommandArgs(IMessageOutput output, IClipboardManipulator clipboardManipulator)
        {
            // The manipulator is fixed at construction; only Output can be swapped later.
            Output = output;
            ClipboardManipulator = clipboardManipulator;
        }

        /// <summary>
        /// ユーザに情報を出力するインターフェイスを取得または設定します。
        /// </summary>
        public IMessageOutput Output { get; set; }

        /// <summary>
        /// クリップボードを直接操作する機能を取得します。
        /// </summary>
        public IClipboardManipulator ClipboardManipulator { get; private set; }
    }
}
