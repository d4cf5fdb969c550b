// Stand-in for KaoriYa.Migemo, the .NET wrapper of C/Migemo: it calls Debian's C/Migemo library
// (libmigemo.so.1, package libmigemo1) and takes paths with Windows separators.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace KaoriYa.Migemo
{
    public class Migemo
    {
        public const int MIGEMO_DICTID_INVALID = 0;

        public const int MIGEMO_DICTID_MIGEMO = 1;

        private const string Library = "libmigemo.so.1";

        private IntPtr Handle;

        public Migemo()
        {
        }

        /// <summary>
        /// Opens C/Migemo with the dictionary (its sibling .dat files are read from the same folder),
        /// and throws when the dictionary cannot be loaded.
        /// </summary>
        public Migemo(string dictionaryPath)
        {
            Handle = migemo_open(ToLocalPath(dictionaryPath));
            if (migemo_is_enable(Handle) == 0)
            {
                migemo_close(Handle);
                Handle = IntPtr.Zero;
                throw new FileNotFoundException("The Migemo dictionary could not be opened.", dictionaryPath);
            }
        }

        public bool IsOpened
        {
            get { return Handle != IntPtr.Zero; }
        }

        /// <summary>
        /// The library is always libmigemo.so.1, so the module path is not read; this makes an
        /// empty Migemo object for the dictionaries registered next.
        /// </summary>
        public void Open(string modulePath)
        {
            Handle = migemo_open(null);
        }

        /// <summary>
        /// Adds every file that the wildcard pattern names as a Migemo dictionary.
        /// </summary>
        public void UpdateDict(string pattern)
        {
            string path = ToLocalPath(pattern);
            foreach (var file in Directory.GetFiles(Path.GetDirectoryName(path), Path.GetFileName(path)))
            {
                migemo_load(Handle, MIGEMO_DICTID_MIGEMO, file);
            }
        }

        /// <summary>
        /// Returns the dictionary id, or MIGEMO_DICTID_INVALID when the file cannot be loaded.
        /// </summary>
        public int RegisterDict(int dictionaryID, string path)
        {
            return migemo_load(Handle, dictionaryID, ToLocalPath(path));
        }

        /// <summary>
        /// Expands a romaji word into a regular expression, e.g. kensaku into a pattern matching 検索.
        /// </summary>
        public string Query(string word)
        {
            IntPtr result = migemo_query(Handle, Encoding.UTF8.GetBytes(word + "\0"));
            try
            {
                int length = 0;
                while (Marshal.ReadByte(result, length) != 0)
                {
                    length++;
                }
                var bytes = new byte[length];
                Marshal.Copy(result, bytes, 0, length);
                return Encoding.UTF8.GetString(bytes);
            }
            finally
            {
                migemo_release(Handle, result);
            }
        }

        private static string ToLocalPath(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        [DllImport(Library)]
        private static extern IntPtr migemo_open(string dict);

        [DllImport(Library)]
        private static extern void migemo_close(IntPtr migemo);

        [DllImport(Library)]
        private static extern IntPtr migemo_query(IntPtr migemo, byte[] query);

        [DllImport(Library)]
        private static extern void migemo_release(IntPtr migemo, IntPtr result);

        [DllImport(Library)]
        private static extern int migemo_load(IntPtr migemo, int dictID, string dictFile);

        [DllImport(Library)]
        private static extern int migemo_is_enable(IntPtr migemo);
    }
}
