using System.IO;
using System.Windows.Forms;

// The program's forms, hotkeys and folders are shared by the whole test run.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ClipExtension.Tests
{
    /// <summary>
    /// The folder the program works in (Application.StartupPath, which under the test host is the
    /// host's own folder): the plugins are copied in and the data is removed, as before a first start.
    /// </summary>
    static class ProgramFolder
    {
        public static string Reset()
        {
            string root = Application.StartupPath;
            foreach (var name in new[] { "Data", @"Data\History", @"Data\Favorites" })
            {
                var path = Path.Combine(root, name);
                if (Directory.Exists(path)) Directory.Delete(path, true);
            }
            string plugins = Path.Combine(root, "Plugins");
            Directory.CreateDirectory(plugins);
            foreach (var dll in Directory.GetFiles(Path.Combine(Directory.GetCurrentDirectory(), "Plugins"), "*.dll"))
            {
                File.Copy(dll, Path.Combine(plugins, Path.GetFileName(dll)), true);
            }
            // The program captures what the clipboard holds when it starts; an earlier test's text stays out.
            Clipboard.Clear();
            return root;
        }
    }
}
