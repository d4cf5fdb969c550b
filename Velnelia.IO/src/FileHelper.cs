/*
 * Static file-system and registry helpers built around forcing an operation through. Before
 * overwriting or deleting, the read-only, hidden and system attributes are cleared with
 * ChangeAttributesToWritable. ForceMoveFile falls back to ForceCopyFile then ForceDeleteFile when
 * the destination exists, and ForceDeleteFileOrDirectory dispatches to the file variant or the
 * recursive directory variant. RegisterExtension writes an extension-to-type mapping and an open
 * command under HKEY_CLASSES_ROOT, and UnRegisterExtension removes both keys again.
 */
namespace Velnelia.IO {
    using System;
    using System.IO;
    using System.Text;

    using Microsoft.Win32;

    public static class FileHelper {
        /// <summary>
        /// CompareLastWriteTime uses this so that either kind of path is accepted.
        /// </summary>
        public static bool FileOrDirectoryExists(string path) {
            return (
                File.Exists(path)
                    || Directory
                            .Exists(path)
            );
        }

        /// <summary>
        /// Follows DateTime.Compare: the result is negative, zero or positive as path1 was last
        /// written before, at the same time as, or after path2. The existence checks accept
        /// directories as well as files, and both paths are then passed to File.GetLastWriteTime.
        /// </summary>
        public static int CompareLastWriteTime(string path1,
                                               string path2)
        {
            if (path1 == null) {
                throw new ArgumentNullException("path1");
            }
            if (path2 == null) {
                throw new ArgumentNullException("path2");
            }
            if (!FileOrDirectoryExists(path1)) {
                throw new ArgumentException("path1が存在しません");
            }
            if (!FileOrDirectoryExists(path2)) {
                throw new ArgumentException("path2が存在しません");
            }

            return DateTime.Compare(
                       File.GetLastWriteTime(path1),
                       File.GetLastWriteTime(path2)
                   );
        }

        public static void ForceMoveFile(string sourcePath,
                                         string destPath)
        {
            // File.Move throws when the destination already exists. In that case the source is
            // copied over the destination, with its blocking attributes cleared, and then deleted;
            // otherwise a plain move is done.
            if (File.Exists(destPath)) {
                ForceCopyFile(
                    sourcePath,
                    destPath
                );
                ForceDeleteFile(sourcePath);
            }
            else {
                File.Move(
                    sourcePath,
                    destPath
                );
            }
        }

        public static void ForceCopyFile(string sourcePath,
                                         string destPath)
        {
            if (File.Exists(destPath)) {
                // Attributes are cleared only on an existing destination that has one of the three
                // flags set; the overwriting File.Copy below then replaces it.
                if (HasSystemAttribute(destPath)
                    || HasReadOnlyAttribute(destPath)
                    || HasHiddenAttribute(
                        destPath
                    )
                ) {
                    ChangeAttributesToWritable(
                        destPath
                    );
                }
            }

            File.Copy(
                sourcePath,
                destPath,
                true
            );
        }

        public static void CopyAttributes(string sourcePath,
                                          string destPath)
        {
            // Copies the whole attribute set, replacing rather than merging whatever destPath had.
            FileAttributes attr = File.GetAttributes(sourcePath);
            File.SetAttributes(destPath, attr);
        }

        /// <summary>
        /// Each Has...Attribute method reads the attributes afresh and tests one flag with a
        /// bitwise AND; for a missing path, File.GetAttributes throws.
        /// </summary>
        public static bool HasReadOnlyAttribute(string path) {
            return (
                (
                    File.GetAttributes(path)
                    & FileAttributes.ReadOnly
                ) == FileAttributes.ReadOnly
            );
        }

        public static bool HasHiddenAttribute(string path) {
            return (
                (
                    File.GetAttributes(path)
                    & FileAttributes.Hidden
                ) == FileAttributes.Hidden
            );
        }

        public static bool HasSystemAttribute(string path) {
            return (
                (
                    File.GetAttributes(path)
                    & FileAttributes.System
                ) == FileAttributes.System
            );
        }

        public static void ChangeAttributesToWritable(string path) {
            // Works on the numeric value, subtracting each of the three flags only when it is set,
            // so no other bit is touched. For example, ReadOnly plus Archive (1 + 32 = 33) becomes
            // 32, just Archive.
            int attrValue = Convert
                .ToInt32(File.GetAttributes(path));

            // 読み取り専用属性を外す
            if (HasReadOnlyAttribute(path)) {
                attrValue -= Convert
                    .ToInt32(FileAttributes.ReadOnly);
            }
            // 隠し属性を外す
            if (HasHiddenAttribute(path)) {
                attrValue -= Convert
                    .ToInt32(FileAttributes.Hidden);
            }
            // システム属性を外す
            if (HasSystemAttribute(path)) {
                attrValue -= Convert
                    .ToInt32(FileAttributes.System);
            }

            FileAttributes attr =
                (FileAttributes)attrValue;
            System.IO.File.SetAttributes(
                path,
                attr
            );
        }

        public static void ForceDeleteFile(string path) {
            if (path == null) {
                throw new ArgumentNullException("path");
            }
            // A directory path is refused here; directories go through ForceDeleteDirectory or
            // ForceDeleteFileOrDirectory.
            if (System.IO.Directory.Exists(path)) {
                throw new System.ArgumentException("pathはDirectoryです");
            }

            // 消さず終いで終了するほうが効率がいい
            if (!System.IO.File.Exists(path)) {
                return;
            }

            // File.Delete fails on a read-only file, so the attributes are cleared first.
            ChangeAttributesToWritable(path);

            System.IO.File.Delete(path);
        }

        /// <summary>ディレクト、ファイルにかかわらず強制的に削除する</summary>
        public static void ForceDeleteDirectory(string path) {
            // Depth-first: files at this level are deleted with their attributes cleared, then
            // each subdirectory is handled recursively, and the directory's own attributes are
            // cleared last before Directory.Delete removes it.
            string[] filenames = System.IO.Directory
                .GetFiles(path);
            foreach (string filename in filenames) {
                ForceDeleteFile(filename);
            }

            string[] nextpaths = System.IO.Directory
                .GetDirectories(path);
            foreach (string nextpath in nextpaths) {
                ForceDeleteDirectory(nextpath);
            }

            ChangeAttributesToWritable(path);
            System.IO.Directory
                .Delete(
                    path,
                    true
                );
        }

        /// <summary>
        /// A path that is neither a directory nor an existing file falls through to
        /// ForceDeleteFile, which simply returns; a null path also goes there and gets
        /// ArgumentNullException.
        /// </summary>
        public static void ForceDeleteFileOrDirectory(string path) {
            if (System.IO.Directory.Exists(path)) {
                ForceDeleteDirectory(path);
            }
            else {
                ForceDeleteFile(path);
            }
        }

        public static void RegisterExtension(string extension,
                                             string path,
                                             string fileType,
                                             string description)
        {
            // Builds the open command as the quoted program path followed by a quoted %1. For
            // example, C:\app.exe gives "C:\app.exe" "%1", so paths with spaces stay whole and the
            // shell puts the opened file in place of %1.
            StringBuilder compCmd = new StringBuilder();
            compCmd.Append(PathHelper.DoubleQuotString(path));
            compCmd.Append(" ");
            compCmd.Append(PathHelper.DoubleQuotString("%1"));

            // Each key is closed once its values are set.
            RegistryKey extKey = Registry.ClassesRoot
                .CreateSubKey(
                    extension
                );
            // The empty name sets the key's default value: the extension key points at fileType,
            // and the fileType key carries the description.
            extKey.SetValue("", fileType);
            extKey.Close();

            RegistryKey key = Registry.ClassesRoot
                .CreateSubKey(
                    fileType
                );
            key.SetValue("", description);

            //open/commandに情報を登録
            RegistryKey cmdKey = key.CreateSubKey(
                @"shell\open\command"
            );
            cmdKey.SetValue("", compCmd.ToString());

            // The command subkey is closed before its parent key.
            cmdKey.Close();
            key.Close();
        }

        public static void UnRegisterExtension(string extension,
                                               string fileType)
        {
            // Deletes each key with all its subkeys. DeleteSubKeyTree throws when a key is absent,
            // so if the extension key is missing, the fileType key is not attempted.
            Registry.ClassesRoot.DeleteSubKeyTree(
                extension
            );
            Registry.ClassesRoot.DeleteSubKeyTree(
                fileType
            );
        }
    }
}
