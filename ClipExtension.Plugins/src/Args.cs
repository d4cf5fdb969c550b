/*
 * Holds the message output and clipboard history shared by every hook argument type derived from
 * Args, and defines a paste command for a single history item. The command clones its one target
 * with the last-used time refreshed, lets a wrapped edit command change that clone, and then
 * copies and pastes it, so the edit must finish before the paste.
 */
using ClipExtension.Common;
using Velnelia;

namespace ClipExtension.Plugins
{
    /// <summary>
    /// Args(一連のAPIユーザに提供される引数情報)を格納する領域を提供する基底クラスです。
    /// </summary>
    public abstract class Args
    {
        /// <summary>
        /// 初期化をします。
        /// </summary>
        protected Args(IMessageOutput output, Repository repository)
        {
            // Only Output can be replaced later; Repository is fixed here because its setter is
            // private.
            Output = output;
            Repository = repository;
        }

        /// <summary>
        /// ユーザに情報を出力するインターフェイスを取得または設定します。
        /// </summary>
        public IMessageOutput Output { get; set; }

        /// <summary>
        /// クリップボード履歴を取得します。
        /// </summary>
        public Repository Repository { get; private set; }
    }

        /// <summary>
        /// 他のコマンドからTargetの編集後に同Targetが格納された状態でクリップボードに
        /// コピーして貼り付け
        /// するコマンドを提供します。
        /// ※操作については別途コマンドで指定するとします。
        /// </summary>
        public class EditCopyAndPasteCommand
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
        public EditCopyAndPasteCommand(Command<EditCommandArgs> core)
        {
            Core = core;
        }

        /// <summary>
        /// 指定したオブジェクトに従って、必要に応じて実行をします。
        /// </summary>
        /// <param name="args"></param>
        public override void Execute(ClipboardManipulateCommandArgs args)
        {
            // Zero or several targets end the command with no edit and no clipboard change; for
            // example, a two-item selection returns here.
            if (args.Targets.Count != 1)
            {
                // 貼り付けコマンドの対象は一つだけ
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
                // Pastes the clone that Core has just edited, not the entry in args.Targets.
                args.ClipboardManipulator.CopyAndPaste(cloneTargets[0]);
            }
        }
}
