/*
 * Keeps two lists of data units, history and favorites, each created when it is read while null. A
 * new history entry is inserted at the front, then the whole history is sorted newest-used first
 * with DataUnitComparer and trimmed to MaxHistoryItemCount. Favorites are only sorted.
 * MaxHistoryItemCount repairs its stored value on read, so the limit it returns always lies
 * between 0 and MaxHistoryItemCountLimit.
 */
using System.Collections.Generic;
using Velnelia.Collections.Generic;

namespace ClipExtension.Common
{
    public class Repository
    {
        private const int DefaultMaxHistoryItemCount = 100;
        public const int MaxHistoryItemCountLimit = 1000000;

        private List<DataUnit> FavoritesStore;
        private List<DataUnit> HistoryStore;
        private int MaxHistoryItemCountStore;

        public Repository()
        {
            MaxHistoryItemCount = DefaultMaxHistoryItemCount;
        }

        public List<DataUnit> History
        {
            get
            {
                if ( null == HistoryStore )
                {
                    HistoryStore = new List<DataUnit>();
                }
                return HistoryStore;
            }
            set
            {
                HistoryStore = value;
            }
        }

        public List<DataUnit> Favorites
        {
            get
            {
                if ( null == FavoritesStore )
                {
                    FavoritesStore = new List<DataUnit>();
                }
                return FavoritesStore;
            }
            set
            {
                FavoritesStore = value;
            }
        }

        public int MaxHistoryItemCount
        {
            get
            {
                // Example: a stored -5 reads back as 100, and 2000000 reads back as 1000000; zero
                // passes through unchanged.
                if ( MaxHistoryItemCountStore < 0 )
                {
                    MaxHistoryItemCountStore = DefaultMaxHistoryItemCount;
                }
                else if ( MaxHistoryItemCountLimit < MaxHistoryItemCountStore )
                {
                    MaxHistoryItemCountStore = MaxHistoryItemCountLimit;
                }
                return MaxHistoryItemCountStore;
            }
            set
            {
                MaxHistoryItemCountStore = value;
            }
        }

        /// <summary>
        /// クリップボードヒストリーに保持するアイテム数がこの設定値を超えた場合、
        /// 日づけの古いものから削除していき、設定値に収まるようにします。
        /// </summary>
        /// <param name="dataUnit"></param>
        public void PushToHistory( DataUnit dataUnit )
        {
            // Index 0 holds only until the sort in AdjustHistory reorders by last-used time, so
            // the new unit's final position follows its LastUsedTime.
            History.Insert( 0, dataUnit );
            AdjustHistory();
        }

        public void AdjustHistory()
        {
            // 使われた日付が新しいものから順に反映される。
            History.Sort( new DataUnitComparer() );
            // 最大アイテム数を超えた場合は、日付の古い順に削除する。
            CollectionHelper.RemoveExcessItems( History, MaxHistoryItemCount );
        }

        public void AdjustFavorites()
        {
            // 使われた日付が新しいものから順に反映される。
            Favorites.Sort( new DataUnitComparer() );
        }

        /// <summary>
        /// Sorts both lists and trims the history to the current MaxHistoryItemCount.
        /// </summary>
        public void Adjust()
        {
            AdjustHistory();
            AdjustFavorites();
        }
    }
}
