/*
 * Collects IData parts and builds a new DataUnit from them when Compose is called.
 */
using System.Collections.Generic;

namespace ClipExtension.Common
{
    /// <summary>
    /// データユニットを作成し、コンポーズされた結果を返却します。
    /// ユニットは単なるデータの集合体となります。
    /// HTMLのタグや、RTFの装飾情報が
    /// それぞれ別に保持されているイメージです。
    /// </summary>
    public class DataUnitComposer
    {
        private readonly List<IData> Parts = new List<IData>();

        /// <summary>
        /// データを追加する。
        /// </summary>
        /// <param name="data"></param>
        public void Add( IData data ) { Parts.Add( data ); }

        /// <summary>
        /// ユニットをコンポーズ(作成)し、クラスDataUnitとして返す。
        /// </summary>
        /// <returns></returns>
        public DataUnit Compose()
        {
            // With no parts added, Compose returns null rather than an empty unit; null parts are
            // skipped, so a composer holding only nulls returns a unit with no items.
            if ( Parts.Count == 0 ) { return null; }
            DataUnit result = new DataUnit();
            foreach ( var data in Parts )
            {
                if ( null != data )
                {
                    result.Items.Add( data );
                }
            }
            return result;
        }
    }
}
