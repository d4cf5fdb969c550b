/*
 * Copies one edited item to the clipboard without pasting. Execute accepts exactly one target,
 * clones the target list, lets the wrapped edit command modify the clone, then copies the first
 * clone.
 */
using ClipExtension.Common;
using Velnelia;

namespace ClipExtension.Plugins
{
    /// <summary>
    /// 他のコマンドからTargetの編集後に同Targetが格納された状態でクリップボードに
    /// コピーするコマンドを提供します。
    /// ※操作については別途コマンドで指定するとします。
    /// </summary>
    public class EditCopyCommand
        : Command<ClipboardManipulateCommandArgs>
    {
        /// <summary>
        /// 編集処理を担当するコマンドの参照を準備します。
        /// </summary>
        private readonly Command<EditCommandArgs> Core;

        /// <summary>
        /// Core 編集処理を担当するコマンドを指定して、コマンドを初期化します。
        /// </summary>
        /// <param name="core"></param>
        public EditCopyCommand(Command<EditCommandArgs> core)
        {
            Core = core;
        }

        /// <summary>
        /// 指定したオブジェクトに従って、必要に応じて実行をします。
        /// </summary>
        /// <param name="args"></param>
        public override void Execute(ClipboardManipulateCommandArgs args)
        {
            // An empty or multi-item selection returns before cloning, so nothing is edited or
            // copied.
            if (args.Targets.Count != 1)
            {
                // コピーコマンドの対象は一つだけ
                return;
            }

            // 編集対象のクローンを作成
            var cloneTargets =
                args.Targets.UpdateLastUsedTimeAndClone();

            // 作成したクローンを編集コマンドに引き渡す。
            var editArgs = new EditCommandArgs(
                args.Output,
                args.ClipboardManipulator.Repository,
                cloneTargets,
                false);
            Core.Execute(editArgs);
            // Runs after Core so the copied clone carries its edits; the bool that Copy returns is
            // not used.
            args.ClipboardManipulator.Copy(cloneTargets[0]);
        }
    }
}
