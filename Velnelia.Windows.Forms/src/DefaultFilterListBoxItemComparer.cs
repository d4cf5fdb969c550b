/*
 * Compares items by their ToString text under the current culture's rules, so the order follows
 * the user's locale. The class is stateless, so one shared Instance serves every caller.
 */
using System;
using System.Collections;

namespace Velnelia.Windows.Forms
{
    /// <summary>
    /// Orders items by their text.
    /// </summary>
    public class DefaultFilterListBoxItemComparer : IComparer
    {
        public static readonly DefaultFilterListBoxItemComparer Instance = new DefaultFilterListBoxItemComparer();

        public int Compare(object x, object y)
        {
            return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture);
        }
    }
}
