/*
 * Provides list helpers that reorder, trim, fill, deduplicate and search by identity, most of them
 * as extension methods that change the passed list in place. MoveUpItems and MoveDownItems send
 * each index through Move, which asks HasToNeedToMove (built on ExistsIndex) whether the
 * neighbouring slot may be taken and then calls SwapItems. A blocked index is carried between
 * those calls by ref, so a run of items stuck at an edge keeps its order. MoveItemsToFirst
 * validates targets with EnumerableEqualityComparer before repeating MoveItemToFirst,
 * RemoveExcessItems trims through RemoveRange, ClearAndAddRange reuses AddRange, and
 * RemoveReference pairs EnumerableHelper.ContainsReference with ReferenceIndexOf.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velnelia.Collections.Generic
{
    /// <summary>
    /// コレクションを操作する処理を提供します。
    /// </summary>
    public static class CollectionHelper
    {

        /// <summary>
        /// 指定したリストの要素をフォーカスを上げます。
        /// </summary>
        /// <typeparam name="T">要素の型</typeparam>
        /// <param name="list">リスト</param>
        /// <param name="targetIndices">対象の要素</param>
        public static void MoveUpItems<T>(this IList<T> list, params int[] targetIndices)
        {
            // -1 is never a valid index, so at the start no slot is blocked; Move replaces it with
            // the index of the latest item that could not move.
            var excludeToIndex = -1;//移動不可能なindex

            foreach (var targetIndex in targetIndices)
            {
                // Trace for [a,b,c,d] with indices {0,1,3}: 0 cannot go to -1 and becomes the
                // barrier, 1 cannot go to the barrier 0 and becomes the new barrier, and 3 swaps
                // with 2, giving [a,b,d,c].
                Move(targetIndex, targetIndex - 1, list, ref excludeToIndex);
            }
        }
        /// <summary>
        /// リスト内の要素を移動します。
        /// </summary>
        /// <typeparam name="T">リストの要素の型</typeparam>
        /// <param name="fromIndex">移動対象</param>
        /// <param name="toIndex">移動先</param>
        /// <param name="list">リスト</param>
        /// <param name="excludeToIndex">移動不可能なindex</param>
        private static void Move<T>(int fromIndex, int toIndex, IList<T> list, ref int excludeToIndex)
        {
            //移動先が移動不可能なindexでない場合
            if (HasToNeedToMove(toIndex, list, excludeToIndex))
            {
                // A successful swap leaves excludeToIndex unchanged, so an earlier barrier still
                // blocks later targets.
                SwapItems(list, fromIndex, toIndex);
                
                return;
            }

            // The stuck item becomes the barrier for the next target, and only this latest barrier
            // is remembered.
            excludeToIndex = fromIndex;//移動対象を移動不可能なindexに設定
        }
        /// <summary>
        /// 指定したListの2つの要素を入れ替えをします。
        /// </summary>
        /// <typeparam name="T">Listの要素の型</typeparam>
        /// <param name="list">操作するList</param>
        /// <param name="index1">入れ替えの対象のindex</param>
        /// <param name="index2">入れ替えの対象のindex</param>
        public static void SwapItems<T>(this IList<T> list, int index1, int index2)
        {
            // Both values are read before either write, so neither is lost; equal indices leave
            // the list unchanged.
            var item1 = list[index1];
            var item2 = list[index2];

            list[index2] = item1;
            list[index1] = item2;
        }
        /// <summary>
        /// 移動処理が必要かどうかを示す値を返します。
        /// </summary>
        /// <typeparam name="T">リストの要素の型</typeparam>
        /// <param name="toIndex">移動対象のindex</param>
        /// <param name="list">リスト</param>
        /// <param name="excludeToIndex">移動不可能なindex</param>
        /// <returns>移動処理が必要なとき: true</returns>
        private static bool HasToNeedToMove<T>(int toIndex, IList<T> list, int excludeToIndex)
        {
            // An out-of-range destination is -1 for the first item or Count for the last, which
            // means the item is already at an edge.
            if (!ExistsIndex(list, toIndex))
            {
                return false;//要素がないため移動できない。
            }

            if (toIndex == excludeToIndex)
            {
                return false;// 移動不可能なindexのため、移動できない。
            }

            return true;//要素がある
        }
        /// <summary>
        /// 指定したindexの要素がリスト中に存在するか否かを検証します。
        /// </summary>
        /// <typeparam name="T">要素の型</typeparam>
        /// <param name="list">リスト</param>
        /// <param name="index">リスト内のindex</param>
        /// <returns>指定したindexの要素が存在する時:true</returns>
        public static bool ExistsIndex<T>(this IList<T> list, int index)
        {
            //負の値の場合
            if (index < 0)
            {
                return false;
            }
            //リストの要素数以上の場合。
            if (list.Count <= index)
            {
                return false;
            }

            // The valid range is 0 to Count-1, so an empty list gives false for every index.
            return true;
        }
        /// <summary>
        /// 指定したindexの要素がリストの最後の要素であるかを判断します。
        /// 指定したindexの要素が存在しない場合はfalseになります。
        /// </summary>
        /// <typeparam name="T">要素の型</typeparam>
        /// <param name="list">リスト</param>
        /// <param name="index">対象のインデックス</param>
        /// <returns>対象のindexの要素が最後の要素であるとき</returns>
        public static bool IsLastIndex<T>(this List<T> list, int index)
        {
            // ExistsIndex runs first, so an empty list gives false; with Count 3, only index 2
            // gives true.
            return ExistsIndex(list, index) && list.Count -1 == index;
        }
        /// <summary>
        /// 指定した要素フォーカスを下げます。
        /// </summary>
        /// <typeparam name="T">要素の型</typeparam>
        /// <param name="list">リスト</param>
        /// <param name="targetIndices">対象のindex</param>
        public static void MoveDownItems<T>(this IList<T> list, params int[] targetIndices)
        {
            // Same barrier scheme as MoveUpItems, but the indices are walked from last to first
            // because items move toward the end.
            var excludeToIndex = -1;//移動不可能なindex

            //配列は入った順番の逆から移動する。
            for (var i = targetIndices.Length - 1; i >= 0; i--)
            {
                var targetIndex = targetIndices[i];

                // Trace for [a,b,c,d] with {2,3}: 3 cannot go to 4 and becomes the barrier, then 2
                // cannot go to 3, so the list stays unchanged.
                Move(targetIndex, targetIndex + 1, list, ref excludeToIndex);
            }
        }
        /// <summary>
        /// 指定したリストの要素を先頭に移動します。
        /// </summary>
        /// <typeparam name="T">リストの要素の型</typeparam>
        /// <param name="list">リスト</param>
        /// <param name="item">対象の要素</param>
        public static void MoveItemToFirst<T>(this IList<T> list, T item)
        {
            // Contains and Remove use the list's own equality, so Remove takes the first equal
            // element; [b,a,c] with a gives [a,b,c].
            if (!list.Contains(item))
            {
                throw new ArgumentException("Not contains item.");
            }
            list.Remove(item);
            list.Insert(0, item);
        }
        /// <summary>
        /// 指定のindexの要素をリストの先頭に移動します。
        /// </summary>
        /// <typeparam name="T">リストの要素の型</typeparam>
        /// <param name="list">リスト</param>
        /// <param name="index">indexを指定</param>
        public static void MoveItemToFirst<T>(this IList<T> list, int index)
        {
            // The item is read before RemoveAt shifts the list. When T is int, a call with an int
            // argument binds to this overload, because int is more specific than T.
            var item = list[index];
            list.RemoveAt(index);
            list.Insert(0, item);
        }
        public static void MoveItemsToFirst<T>(this IList<T> list, IList<T> targets)
        {
            // Intersect yields the distinct elements of list that also occur in targets, in list
            // order, and it is only enumerated when the comparer below compares the sequences.
            var intersection = list.Intersect(targets);
            var targetItemComparer = new EnumerableEqualityComparer<T>();

            // This passes only when every target is in list, targets holds no duplicates and
            // targets follows list order; [a,b,c] with targets [c,a] throws.
            if (!targetItemComparer.Equals(targets, intersection))
            {
                throw new ArgumentException();
            }

            // Moving from the back makes the final front order match targets: [a,b,c,d] with [b,d]
            // becomes [d,a,b,c] and then [b,d,a,c].
            for (var i = targets.Count - 1; i >= 0; i--)//後ろから移動。
            {
                // targets[i] has type T, so the item overload is chosen here even when T is int.
                MoveItemToFirst(list, targets[i]);
            }
        }
        /// <summary>
        /// リストの中のlistの要素の最大数を超えて超過している要素を削除します。
        /// </summary>
        /// <typeparam name="T">リストの要素の型</typeparam>
        /// <param name="list">リスト</param>
        /// <param name="maxCount">指定したリスト要素の最大数</param>
        /// <exception cref="ArgumentOutOfRangeException">maxCountが負の値だった場合</exception>
        public static void RemoveExcessItems<T>(this IList<T> list, int maxCount)
        {
            if (maxCount < 0)
            {
                throw new ArgumentOutOfRangeException("maxCount");
            }
            if (maxCount < list.Count)
            {
                // Count 5 with maxCount 3 removes 2 items from index 3; maxCount 0 empties the
                // list.
                RemoveRange(list, index:maxCount, count:list.Count - maxCount);
            }
        }
        /// <summary>
        /// 指定したコレクションの最後尾に要素のコレクションを追加します。
        /// </summary>
        /// <typeparam name="T">コレクションの要素の型</typeparam>
        /// <param name="to">要素を追加する対象</param>
        /// <param name="addition">追加する要素</param>
        /// <exception cref="ArgumentNullException">対象のコレクションがnullだった場合。</exception>
        /// <exception cref="ArgumentNullException">追加する要素がnullだった場合</exception>
        public static void AddRange<T>(ICollection<T>to, IEnumerable<T> addition)
        {
            if (to == null)
            {
                throw new ArgumentNullException("to");
            }
            if (addition == null)
            {
                throw new ArgumentNullException("addition");
            }

            // Items are appended through Add in enumeration order.
            foreach (var item in addition)
            {
               to.Add(item); 
            }
        }
        /// <summary>
        /// リストから指定した範囲の要素を削除します。
        /// </summary>
        /// <typeparam name="T">リストの要素の型</typeparam>
        /// <param name="list">リスト</param>
        /// <param name="index">対象の範囲の要素のindex</param>
        /// <param name="count">一つのindexから何個取るか</param>
        /// <exception cref="ArgumentException">countやindexで指定された要素がなかった場合</exception>
        public static void RemoveRange<T>(IList<T> list, int index, int count)
        {
            if (index < 0)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            if (count < 0)
            {
                throw new ArgumentOutOfRangeException("count");
            }

            // Returning here skips the range check, so a zero count with an index past the end
            // does not throw.
            if (count == 0)//実行するまでもない。
            {
                return;
            }            
         
            // This checks the last index to be removed: index 1 with count 2 needs index 2 to
            // exist.
            if (!ExistsIndex(list, index + count - 1))
            {
                throw new ArgumentException();
            }

            for (var i = 0; i < count; i++)
            {
                // Each RemoveAt shifts the following items up, so the same index is removed count
                // times; [a,b,c,d] with index 1 and count 2 gives [a,d].
                list.RemoveAt(index);
            }
        }
        /// <summary>
        /// 指定したコレクションの含まれる要素をクリアし、指定した要素を追加する。
        /// </summary>
        /// <typeparam name="T">要素の型</typeparam>
        /// <param name="to">コレクション</param>
        /// <param name="addition">追加する要素</param>
        public static void ClearAndAddRange<T>(ICollection<T> to, IEnumerable<T> addition)
        {
            // Clearing happens before AddRange checks its arguments, so a null addition leaves to
            // empty and then throws ArgumentNullException.
            to.Clear();
            AddRange(to, addition);
        }
        /// <summary>
        /// 重複している要素を削除する。
        /// </summary>
        /// <typeparam name="T">リストの要素の型</typeparam>
        /// <param name="list">リスト</param>
        public static void RemoveDuplicateItems<T>(this IList<T> list)
        {
            RemoveDuplicateItems(list, EqualityComparer<T>.Default);
        }
        /// <summary>
        /// 重複している要素を削除する。
        /// </summary>
        /// <typeparam name="T">リストの要素の型</typeparam>
        /// <param name="list">リスト</param>
        /// <param name="comparer">要素の比較に使用する比較子</param>
        public static void RemoveDuplicateItems<T>(this IList<T> list, EqualityComparer<T> comparer)
        {
            for (var i = 0; i < list.Count; i++ )
            {
                // This collects the later indices that equal list[i], so the first occurrence is
                // always kept.
                var removeIndices = new List<int>();

                for (var j = i + 1; j < list.Count; j++)
                {
                    if (comparer.Equals(list[i], list[j]))
                    {
                        removeIndices.Add(j);
                    }
                }

                // Removing the highest index first keeps the lower collected indices valid:
                // [a,b,a,c,a] collects {2,4} and becomes [a,b,c].
                for (var j = removeIndices.Count -1; j >= 0; j--)
                {
                    list.RemoveAt(removeIndices[j]);
                }
            }
        }
        /// <summary>
        /// リスト中に指定のオブジェクトへの参照が含まれている場合、最初に現れる参照を削除する。
        /// </summary>
        /// <typeparam name="T">リストの要素の型</typeparam>
        /// <param name="list">対象のリスト</param>
        /// <param name="item">参照のオブジェクト</param>
        /// <returns>削除した場合:true</returns>
        public static bool RemoveReference<T>(this IList<T> list, object item)
        {
            //含まれていない場合
            if (!list.ContainsReference(item))
            {
                // For a value-type T each element is boxed separately before the check, so no
                // element matches and false is returned.
                return false;
            }

            // The list is scanned twice, once by ContainsReference and once here, and the first
            // match is taken.
            var index = list.ReferenceIndexOf(item);

            list.RemoveAt(index);

            return true;
        }
        /// <summary>
        /// リスト中に指定のオブジェクトへの参照が最初に現れる位置のインデックスを返します。
        /// </summary>
        /// <typeparam name="T">リストの要素の型</typeparam>
        /// <param name="list">対象のリスト</param>
        /// <param name="item">参照のオブジェクト</param>
        /// <returns>参照のオブジェクトがリスト中に存在していた場合は、リスト中での参照の最初に現れる位置のインデックス。存在しなかった場合は-1</returns>
        public static int ReferenceIndexOf<T>(this IList<T> list, object item)
        {
            for (var i = 0; i < list.Count; i++)
            {
                var currentItem = list[i];

                // A null item matches the first null element, and boxed value-type elements never
                // match.
                if (ReferenceEquals(currentItem, item))
                {
                    return i;
                }
            }

            return -1;
        }
    }
}
