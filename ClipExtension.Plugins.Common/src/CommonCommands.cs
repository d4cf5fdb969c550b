/*
 * Adds a single general command that clears the clipboard history, registered when the plugin
 * loads; every other processor hook is left empty. The command asks the user to confirm first and
 * only then empties the repository's history list.
 */
using System;
using ClipExtension.Plugins;
using ClipExtension.Plugins.Common;
using System.Windows.Forms;

namespace ClipExtension.Plugins.Common
{
    [PluginExport(typeof(IProcessor), Name="CommonCommands", Author="velnelia", Description="", Version="1.01")]
    public class CommonCommands : IProcessor
    {
        #region IProcessor メンバ

        public void Load(LoadArgs args)
        {
            // The command becomes available only through this registration in the general command
            // table, so it does not exist before Load runs.
            args.GeneralCommandTable.Register(new ClearHistoryCommand() {Name = "履歴のクリア"});
        }

        public void UnLoad(UnLoadArgs args)
        {
        }

        public void RepositorySaving(RepositorySavingArgs args)
        {
        }

        public void RepositorySaved(RepositorySavedArgs args)
        {
        }

        public void CopyingFromClipboard(CopyingFromClipboardArgs args)
        {
        }

        public void CopiedFromClipboard(CopiedFromClipboardArgs args)
        {
        }

        public void Copying(CopyingArgs args)
        {
        }

        public void Copied(CopiedArgs args)
        {
        }

        #endregion
    }

    public class ClearHistoryCommand : Command<GeneralCommandArgs>
    {

        public override void Execute(GeneralCommandArgs args)
        {
            // Only an OK answer clears anything; Cancel or closing the dialog leaves the history
            // as it was.
            if (MessageBox.Show("履歴をクリアしてもよろしいですか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Only History is emptied; the repository's Favorites collection is not touched
                // here.
                args.ClipboardManipulator.Repository.History.Clear();
            }
        }
    }
}
