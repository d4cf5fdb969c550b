using System.Collections.Generic;
using System.IO;

namespace Velnelia.Collections.Specialized
{
    /// <summary>
    /// 1行を1要素とするテキストファイルを読み書きする文字列のリストです。
    /// </summary>
    public class StringList : List<string>
    {
        public StringList()
        {
        }

        /// <summary>
        /// Reads every line of the file, blank lines included; a missing file throws.
        /// </summary>
        public StringList(string path)
            : base(File.ReadAllLines(path))
        {
        }

        /// <summary>
        /// Overwrites the file with one line per element.
        /// </summary>
        public void SaveToFile(string path)
        {
            File.WriteAllLines(path, this);
        }
    }
}
