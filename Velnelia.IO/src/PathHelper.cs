/*
 * String helpers for Windows-style paths that treat a bare drive such as C: or C:\ as a special
 * case, since Path.GetFileName gives an empty string for C:\ and Path.Combine joins C: and x as
 * C:x. IsDrive is the shared test, and GetName, Combine and GetParent branch on it.
 * GetUnExistsDirectories uses GetDrive, GetParent and the recursive PushUnExistsAncestry to list,
 * outermost first, the directories missing on the way to a path.
 */
namespace Velnelia.IO {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;

    public static class PathHelper {
        public const string DoubleQuotation = "\"";

        public const string SingleQuotation = "'";

        /// <summary>
        /// For a drive, the name is the drive without its separator, so C:\ gives C:. Otherwise it
        /// is the last path segment, and a path ending in a separator gives an empty string.
        /// </summary>
        public static string GetName(string path) {
            if (IsDrive(path)) {
                return ExcludeTrailingPathDelimiter(path);
            }
            else {
                return System.IO.Path.GetFileName(path);
            }
        }

        /// <summary>
        /// The platform separator is appended only when missing, so calling this twice adds it
        /// once; a null path throws from EndsWith.
        /// </summary>
        public static string IncludeTrailingPathDelimiter(string path) {
            if (
                !path.EndsWith(
                    Path.DirectorySeparatorChar.ToString()
                )
            ) {
                path +=
                    Path.DirectorySeparatorChar;
            }
            return path;
        }

        /// <summary>
        /// Removes just one trailing separator: C:\a\ becomes C:\a, and a path ending in two
        /// separators keeps one.
        /// </summary>
        public static string ExcludeTrailingPathDelimiter(string path) {
            if (
                path.EndsWith(
                    Path.DirectorySeparatorChar.ToString()
                )
            ) {
                path = path.Remove(
                    path.Length - 1,
                    1
                );
            }

            return path;
        }

        /// <summary>
        /// Quotes already inside input are not escaped, and a null input yields two quote
        /// characters.
        /// </summary>
        public static string DoubleQuotString(string input) {
            StringBuilder b = new StringBuilder();
            b.Append(DoubleQuotation);
            b.Append(input);
            b.Append(DoubleQuotation);
            return b.ToString();
        }

        /// <summary>
        /// 自動でDriveに対応したCombine
        /// </summary>
        public static string Combine(
            this string path1,
            string path2)
        {
            // A bare drive gets a separator first, so C: and dir combine to C:\dir rather than
            // C:dir. The method is declared as an extension on string.
            if (IsDrive(path1)) {
                path1 = IncludeTrailingPathDelimiter(
                    path1
                );
            }

            return System.IO.Path.Combine(path1, path2);
        }

        public static bool IsDrive(string path) {
            // Matches exactly one letter, a colon and an optional single backslash, ignoring case.
            // So C: and d:\ match, while C:\x and CC: do not; only a backslash is accepted,
            // whatever the platform separator.
            var regex = new Regex(
                @"^[a-z]:(\\)?$",
				RegexOptions.IgnoreCase
			);
			return regex.IsMatch(path);
        }

        /// <summary>
        /// fullPath から ドライブパスのみ抽出する
        /// </summary>
        public static string GetDrive(string fullPath) {
            // Strings shorter than two characters are refused first, so Substring cannot fail. The
            // first two characters must then form a drive: C:\a gives C:, while a relative or UNC
            // path throws ArgumentException.
            if (fullPath.Length < 2) {
                throw new ArgumentException(
                    "fullPath.Length < 2"
                );
            }

            string drive = fullPath.Substring(0, 2);

            if (PathHelper.IsDrive(drive)) {
                return drive;
            }

            throw new ArgumentException(
                "fullPath started without drive path pattern."
            );
        }

        /// <summary>
        /// フルパスから親ディレクトリを取得する
        /// </summary>
        public static string GetParent(string fullPath) {
            // A drive has no parent, shown by an empty string. Otherwise one trailing separator is
            // dropped and everything before the last separator is returned: C:\a\b\ gives C:\a,
            // and C:\a gives C:. A separator at index 0 throws ArgumentException, and a path with
            // no separator reaches Substring with -1 and throws there.
            if (IsDrive(fullPath)) {
                return string.Empty;
            }

            fullPath = ExcludeTrailingPathDelimiter(
                fullPath
            );

            int lastDelimiterIndex =
                fullPath
                    .LastIndexOf(
                        System
                            .IO
                            .Path
                            .DirectorySeparatorChar
                            .ToString()
                    );
            if (lastDelimiterIndex == 0) {
                throw new ArgumentException();
            }

            return fullPath.Substring(
                0,
                lastDelimiterIndex
            );
        }


        /// <summary>
        /// Returns, outermost first, each missing directory on the path, ending with the path
        /// itself when it is missing. For example, when only C:\a exists, C:\a\b\c\ gives C:\a\b
        /// then C:\a\b\c. A missing drive raises DriveNotFoundException, and a path without a
        /// leading drive makes GetDrive throw.
        /// </summary>
        public static IList<string> GetUnExistsDirectories(
            string directoryFullPath)
        {
            string drive =
                GetDrive(directoryFullPath);
            if (!Directory.Exists(drive)) {
                throw new DriveNotFoundException(
                    string.Format(
                        "{0} was not found.",
                        drive
                    )
                );
            }

            // Dropping the trailing separator lets GetParent and the existence check below work on
            // the directory itself. C:\ becomes C:, which the IsDrive test then keeps out of the
            // list.
            directoryFullPath =
                ExcludeTrailingPathDelimiter(
                    directoryFullPath
                );

            IList<string> ancestry =
                GetUnExistsAncestry(
                    directoryFullPath
                );
            if (
                !Directory
                    .Exists(
                        directoryFullPath
                    )
                && !PathHelper.IsDrive(
                    directoryFullPath
                )
            ) {
                ancestry.Add(
                    directoryFullPath
                );
            }

            return ancestry;
        }

        static IList<string> GetUnExistsAncestry(
            string directory)
        {
            IList<string> result =
                new List<string>();
            PushUnExistsAncestry(
                directory,
                result
            );
            return result;
        }

        /// <summary>
        /// Walks up one parent at a time and inserts each missing one at the front, so the list
        /// ends up outermost first. It stops at the first existing parent or at a drive; for C:\a
        /// the parent is C:, which exists after the drive check, so the recursion ends there.
        /// </summary>
        static void PushUnExistsAncestry(
            string directory,
            IList<string> result)
        {
            if (PathHelper.IsDrive(directory)) {
                return;
            }

            string parent =
                GetParent(directory);
            if (!Directory
                 .Exists(parent)
            ) {
                result.Insert(0, parent);

                PushUnExistsAncestry(
                    parent,
                    result
                );
            }
        }
    }
}
