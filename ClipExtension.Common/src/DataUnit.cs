/*
 * Holds one entry as a list of IData items plus a name, tags and a last-used time. The Items, Name
 * and Tags getters create an empty value when the backing field is null, so they never return
 * null. Clone copies the tags and calls Clone on each item. Equality and hashing use only the name
 * and the item sequence. ToString puts the name as a header and joins each item's text with blank
 * lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Velnelia.Collections.Generic;

namespace ClipExtension.Common
{
    [Serializable]
    public sealed class DataUnit
    {
        private List<IData> ItemsStore;

        private string NameStore;

        private List<string> TagsStore;

        public List<IData> Items
        {
            get
            {
                if ( null == ItemsStore )
                {
                    ItemsStore = new List<IData>();
                }
                return ItemsStore;
            }
            set
            {
                ItemsStore = value;
            }
        }

        public string Name
        {
            get
            {
                if ( null == NameStore )
                {
                    NameStore = string.Empty;
                }
                return NameStore;
            }
            set
            {
                NameStore = value;
            }
        }

        private DateTime LastUsedTimeStore = DateTime.Now;
        /// <summary>
        /// XmlIgnore keeps this time out of XML serialization, so a deserialized unit starts with
        /// the DateTime.Now value from the field initializer.
        /// </summary>
        [XmlIgnore]
        public DateTime LastUsedTime
        {
            get
            {
                return LastUsedTimeStore;
            }
            set
            {
                LastUsedTimeStore = value;
            }
        }

        public List<string> Tags
        {
            get
            {
                if ( null == TagsStore )
                {
                    TagsStore = new List<string>();
                }
                return TagsStore;
            }
            set
            {
                TagsStore = value;
            }
        }

        public void UpdateLastUsedTime()
        {
            LastUsedTime = DateTime.Now;
        }

        /// <summary>
        /// DataUnitオブジェクトをクローンします。
        /// </summary>
        /// <returns></returns>
        public DataUnit Clone()
        {
            DataUnit result = new DataUnit()
            {
                Name = Name,
                LastUsedTime = LastUsedTime
            };
            // Tags are strings, so copying the references is enough, while items are copied
            // through their own Clone rather than added by reference.
            result.Tags.AddRange( Tags );
            foreach ( var item in Items )
            {
                result.Items.Add( item.Clone() );
            }
            return result;
        }

        public override bool Equals(object obj)
        {
            if ( ReferenceEquals( null, obj ) ) { return false; }
            if ( ReferenceEquals( this, obj ) ) { return true; }
            if ( obj.GetType() != typeof( DataUnit ) ) { return false; }

            DataUnit value = (DataUnit)obj;
            // Items are compared pairwise and in order with each item's Equals; LastUsedTime and
            // Tags are ignored, which matches the fields GetHashCode uses.
            return Name.Equals( value.Name ) &&
                Items.SequenceEqual( value.Items );
            // ほかはチェックしない
        }

        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            // Example: a unit named "A" with two items gives "A: ", two line breaks, then the two
            // item strings separated by a blank line; an unnamed unit starts straight with the
            // items.
            if ( Name != string.Empty )
            {
                result.Append( Name );
                result.Append( ": " );
                result.Append( "\r\n" );
                result.Append( "\r\n" );
            }
            var strings = from data in Items
                          select data.ToString();
            result.Append( string.Join( "\r\n\r\n", strings ) );
            return result.ToString();
        }

        public override int GetHashCode()
        {
            return Name.GetHashCode() ^ EnumerableHelper.SequenceGetHashCode( Items );
        }

    }
}
