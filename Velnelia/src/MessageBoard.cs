/*
 * A list of strings guarded by a lock, which callers can append to, copy out, clear, or copy and
 * clear together. Every method locks the same private list, so calls from different threads do not
 * interleave.
 */
using System.Collections.Generic;
using System.Linq;

namespace Velnelia
{
    /// <summary>
    /// 掲示板オブジェクト
    /// </summary>
    public class MessageBoard
    {
        #region メソッド

        /// <summary>
        /// メッセージの取得
        /// </summary>
        /// <returns>メッセージ配列</returns>
        public string[] GetAndClearMessages()
        {
            string[] result;
            // The copy and the clear happen under one lock, so a message added by another thread
            // lands either in the result or after the clear, never lost in between.
            lock (Messages)
            {
                // GetMessages takes the same lock again; the lock is reentrant for the thread that
                // already holds it, so this does not deadlock.
                result = this.GetMessages();
                Messages.Clear();
            }
            return result;
        }

        /// <summary>
        /// メッセージを取得する
        /// </summary>
        /// <returns>メッセージ配列</returns>
        public string[] GetMessages()
        {
            string[] result;
            lock (this.Messages)
            {
                // ToArray returns a separate copy, so later adds or clears do not change the
                // returned array.
                result = this.Messages.ToArray();
            }
            return result;
        }

        /// <summary>
        /// メッセージをクリアする
        /// </summary>
        public void ClearMessages()
        {
            lock (this.Messages)
            {
                this.Messages.Clear();
            }
        }

        /// <summary>
        /// メッセージを追加する
        /// </summary>
        /// <param name="messages">メッセージ</param>
        public void AddMessages(params string[] messages)
        {
            lock (this.Messages)
            {
                // Calling with no arguments adds nothing; messages keep their call order.
                this.Messages.AddRange(messages);
            }
        }

        #endregion メソッド

        #region フィールド

        /// <summary>
        /// メッセージ
        /// </summary>
        private readonly List<string> Messages = new List<string>();

        #endregion フィールド
    }
}
