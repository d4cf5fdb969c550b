using System;

namespace Velnelia.Windows.Forms
{
    /// <summary>
    /// Matches an item whose text contains the filter text, ignoring case. An empty filter
    /// matches every item.
    /// </summary>
    public class DefaultMatchedItemPredicater : IMatchedItemPredicater
    {
        public bool IsMatchedItem(string filterText, object item)
        {
            return 0 <= item.ToString().IndexOf(filterText, StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
