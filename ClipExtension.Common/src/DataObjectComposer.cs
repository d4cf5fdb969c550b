/*
 * Wraps a caller-supplied IDataObject and sets data on it one format at a time. It remembers each
 * format it has set, so a later Add for the same format is refused. Compose returns the same
 * wrapped object, typed as object.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ClipExtension.Common
{
    /// <summary>
    /// 渡されたIDataObjectに、形式ごとに一度だけデータを設定します。
    /// </summary>
    public class DataObjectComposer
    {
        private readonly IDataObject DataObject;
        private readonly List<string> Formats = new List<string>();

        /// <summary>
        /// データの設定先となるIDataObjectを指定します。
        /// </summary>
        /// <param name="iDataObject"></param>
        public DataObjectComposer( IDataObject iDataObject )
        {
            DataObject = iDataObject;
        }

        public bool ContainsFormat( string format )
        {
            return Formats.Contains( format );
        }

        public bool Add( string format, object data, bool autoConvert )
        {
            // Null data is refused without recording the format, so a later non-null Add for that
            // format can still succeed.
            if ( !ContainsFormat( format ) && data != null )
            {
                DataObject.SetData( format, autoConvert, data );
                Formats.Add( format );
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// コンポーズされたDataObjectIFを返します。
        /// </summary>
        /// <returns></returns>
        public object Compose()
        {
            return DataObject;
        }
    }
}
