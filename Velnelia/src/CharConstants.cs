/*
 * Character constants for double quote, single quote, space and pipe, each a single char;
 * StringConstants holds the same four as one-character strings.
 */
using System;

namespace Velnelia
{
    public static class CharConstants
    {
        #region Fields

        #region Quotation

        public const Char DOUBLE_QUOTATION = '\"';

        #endregion Quotation

        #region Quotation

        public const Char SINGLE_QUOTATION = '\'';

        #endregion Quotation

        #region Whitespace

        public const Char SPACE = ' ';

        #endregion Whitespace

        public const char PIPE = '|';

        #endregion Fields
    }
}
