/*
 * Stops an item that this application has just put on the clipboard from being captured back into
 * the history. Copied stores a clone of the written item, stamped with the current time.
 * CopyingFromClipboard compares each incoming item with that cache and cancels the capture on a
 * match. The cache expires after LifeTimeLimit, which defaults to three seconds. Expiry is checked
 * only when a comparison is made, and an expired cache is dropped at that point.
 */
using System;
using ClipExtension.Common;

namespace ClipExtension.Plugins.Common
{
    [PluginExport(typeof(IProcessor), Name = "CopiedItemBlocker", Author = "velnelia", Description = "クリップボードにコピーした直後のアイテムが履歴に追加されるのをブロックします", Version= "1.01")]
    public class CopiedItemBlocker : IProcessor
    {
        private DataUnit Cache;

        public CopiedItemBlocker()
        {
            // Zero days, hours and minutes plus 3 seconds, giving a default window of three
            // seconds.
            LifeTimeLimit = new TimeSpan(0, 0, 0, 3);
        }

        public TimeSpan LifeTimeLimit { get; set; }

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
            if (EqualsCache(args.Target))
            {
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
            SetCache(args.Target);
        }

        #endregion

        private void SetCache(DataUnit dataUnit)
        {
            Cache = dataUnit.Clone();
            // Stamping the clone starts the lifetime window at the moment of the copy.
            Cache.UpdateLastUsedTime();
        }

        private bool EqualsCache(DataUnit dataUnit)
        {
            // The expiry check runs before the comparison, so a stale cache is cleared before it
            // can be matched.
            CheckLifeTimeLimit();
            return dataUnit.Equals(Cache);
        }

        private void CheckLifeTimeLimit()
        {
            if (Cache == null)
            {
                return;
            }

            var elapsed = DateTime.Now - Cache.LastUsedTime;
            // The comparison is strict. For example, with the 3-second limit, an elapsed time of
            // 2.5 seconds keeps the cache, while 3.5 seconds clears it.
            if (LifeTimeLimit < elapsed)
            {
                Cache = null;
            }

        }
    }
}
