/*
 * Keeps duplicates out of the history. Before a captured clipboard item is added, it looks for an
 * equal item in History and then in Favorites. If one is found, that existing entry gets a fresh
 * last-used time and the addition is cancelled, so the old item is refreshed instead of being
 * stored twice.
 */
using System;
using System.Linq;
using ClipExtension.Common;

namespace ClipExtension.Plugins.Common
{
    [PluginExport(typeof(IProcessor), Name = "DuplicateItemBuster", Author = "velnelia", Description = "重複アイテムが履歴に追加されないようにします", Version = "1.02")]
    public class DuplicateItemBuster : IProcessor
    {
        #region IProcessor メンバ

        public void RepositorySaving(RepositorySavingArgs args)
        {
        }

        public void RepositorySaved(RepositorySavedArgs args)
        {
        }

        public void Load(LoadArgs args)
        {
        }

        public void UnLoad(UnLoadArgs args)
        {
        }

        public void CopyingFromClipboard(CopyingFromClipboardArgs args)
        {
            DataUnit same = FindSame(args);
            if (same != null)
            {
                // The existing entry is refreshed before the new copy is cancelled, so the entry
                // is still marked as recently used.
                same.UpdateLastUsedTime();
                args.Cancel = true;
            }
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

        private DataUnit FindSame(CopyingFromClipboardArgs args)
        {
            // Favorites is searched only when History has no equal item, and the result is null
            // when neither list contains one.
            return args.Repository.History.FirstOrDefault(item => item.Equals(args.Target)) ??
            args.Repository.Favorites.FirstOrDefault(item => item.Equals(args.Target));
        }
    }
}
