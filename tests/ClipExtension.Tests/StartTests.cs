/*
 * A start on a fresh program folder writes Tags.txt with six default tags, creates the History
 * folder, loads three processor plugins and one format supporter, and builds an eleven-item
 * context menu. The plugin names are sorted before the comparison, so their load order does not
 * matter.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClipExtension.Main;
using Xunit;

namespace ClipExtension.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartMakesTheFoldersAndTagsAndLoadsThePlugins()
        {
            var root = ProgramFolder.Reset();
            var form = new MainForm();
            try
            {
                Assert.Equal(new[] { "AA", "Business", "Mail", "Net", "Path", "URL" },
                    File.ReadAllLines(Path.Combine(root, "Data", "Tags.txt")));
                Assert.True(Directory.Exists(Path.Combine(root, @"Data\History")));
                var manipulator = Running.Field<ClipboardManipulator>(form, "ClipboardManipulator");
                Assert.Equal(new[] { "CommonCommands", "CopiedItemBlocker", "DuplicateItemBuster" },
                    manipulator.Processors.Items.Select(item => item.Metadata.Name).OrderBy(name => name));
                Assert.Equal("TextFormatSupporter", manipulator.FormatSupporterUnit.PluginContainer.Items.Single().Metadata.Name);
                Assert.Equal(11, Running.Field<ContextMenuStrip>(form, "ContextMenuStrip1").Items.Count);
            }
            finally
            {
                Running.Call(form, "TearDown");
            }
        }
    }
}
