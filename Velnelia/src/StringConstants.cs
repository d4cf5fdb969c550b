/*
 * String versions of the CharConstants characters, for APIs that take strings.
 */
using System;

namespace Velnelia
{
    public static class StringConstants
    {
        #region Fields

        public const String DoubleQuotation = "\"";

        public const String Pipe = "|";

        public const String SingleQuotation = "\'";

        public const String Space = " ";

        #endregion Fields
    }
}
