/*
 * Clones data units and updates their last-used time across a sequence. UpdateLastUsedTimeAndClone
 * stamps the originals first and then clones them, so the copies carry the new time.
 */
using System.Collections.Generic;
using System.Linq;

namespace ClipExtension.Common
{
    /// <summary>
    /// データユニット群に対して、クローンや最終使用日時の更新の機能を提供する。
    /// </summary>
    public static class DataUnitsHelper
    {
        public static List<DataUnit> Clone( IEnumerable<DataUnit> dataUnits )
        {
            return dataUnits.Select( target => target.Clone() ).ToList();
        }

        public static List<DataUnit> UpdateLastUsedTimeAndClone( this IEnumerable<DataUnit> dataUnits )
        {
            UpdateLastUsedTime( dataUnits );
            // The sequence is enumerated a second time here, so it must yield the same units again
            // for the clones to match the updated originals.
            return dataUnits.Select( target => target.Clone() ).ToList();
        }

        public static void UpdateLastUsedTime( IEnumerable<DataUnit> dataUnits )
        {
            foreach ( var target in dataUnits )
            {
                target.UpdateLastUsedTime();
            }
        }
    }
}
