/*
 * Orders data units for sorting: nulls come first, then the most recently used, and units with
 * equal times are ordered by comparing their ToString text.
 */
using System.Collections.Generic;

namespace ClipExtension.Common
{
    public class DataUnitComparer : IComparer<DataUnit>
    {
        public int Compare( DataUnit x, DataUnit y )
        {
            if ( x == null )
            {
                if ( y == null ) { return 0; }
                return -1;
            }
            if ( y == null ) { return 1; }

            // 日時が新しいものを上位にするために、減算の向きを逆転しています。
            int result = y.LastUsedTime.CompareTo( x.LastUsedTime );
            if ( result != 0 ) { return result; }

            // 同日時の場合は文字列表現の順で並べる。
            return x.ToString().CompareTo( y.ToString() );
        }
    }
}
