/*
 * Starts the program's Main by reflection on a program folder where a directory sits at the tags
 * file's path. It then checks that the message shown names the error file and that the file's
 * first line mentions Tags.txt. The finally block removes both so that later tests start clean.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ClipExtension.Tests
{
    public class FatalErrorTests
    {
        [Fact]
        public void AFailingStartWritesErrorTxtAndSaysSo()
        {
            var root = ProgramFolder.Reset();
            // A folder where the tags file belongs makes the start throw.
            Directory.CreateDirectory(Path.Combine(root, "Data", "Tags.txt"));
            var errorFile = Path.Combine(Application.StartupPath, "Error.txt");
            try
            {
                // Main is private and static, hence the NonPublic and Static flags; it is given an
                // empty argument array.
                var main = typeof(MainForm).Assembly.GetType("ClipExtension.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
                var text = Running.MessageBoxText(() => main.Invoke(null, new object[] { new string[0] }));

                Assert.Contains(errorFile, text);
                Assert.Contains("Tags.txt", File.ReadAllLines(errorFile)[0]);
            }
            finally
            {
                File.Delete(errorFile);
                Directory.Delete(Path.Combine(root, "Data", "Tags.txt"));
            }
        }
    }
}
