/*
 * Checks that failures reach the log window: an options file whose contents cannot be read makes
 * MainForm fail while loading options, and a processor plugin that throws while the repository
 * saves adds its exception as well. The test plants both failures, builds the main form, saves,
 * then reads the log form's text box after SetUp hands it the main form's MessageBoard. Both
 * entries must therefore already be on the board when SetUp runs.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ClipExtension.Main;
using ClipExtension.Plugins;
using Velnelia;
using Xunit;

namespace ClipExtension.Tests
{
    public class LogTests
    {
        /// <summary>
        /// A processor that only throws from RepositorySaving; every other hook does nothing, so
        /// the save path is the one failure it adds.
        /// </summary>
        class FailingProcessor : IProcessor
        {
            public void RepositorySaving(RepositorySavingArgs args) { throw new InvalidOperationException("saving failed"); }
            public void RepositorySaved(RepositorySavedArgs args) { }
            public void Load(LoadArgs args) { }
            public void UnLoad(UnLoadArgs args) { }
            public void CopyingFromClipboard(CopyingFromClipboardArgs args) { }
            public void CopiedFromClipboard(CopiedFromClipboardArgs args) { }
            public void Copying(CopyingArgs args) { }
            public void Copied(CopiedArgs args) { }
        }

        [Fact]
        public void TheLogShowsAnOptionsFileThatFailedToLoadAndAPluginsException()
        {
            var root = ProgramFolder.Reset();
            Directory.CreateDirectory(Path.Combine(root, "Data"));
            // Written before MainForm is built, because the log is expected to name
            // MainForm.LoadOptions, which runs during start.
            File.WriteAllText(Path.Combine(root, "Data", "Options.dat"), "not options");
            var main = new MainForm();
            try
            {
                var manipulator = Running.Field<ClipboardManipulator>(main, "ClipboardManipulator");
                // Added straight into the loaded processors with its own export metadata, so
                // SaveRepository calls it like any loaded plugin.
                manipulator.Processors.Items.Add(new Lazy<IProcessor, IPluginMetadata>(() => new FailingProcessor(),
                    new PluginExportAttribute(typeof(IProcessor)) { Name = "Failing" }));
                manipulator.SaveRepository();
                using (var log = new LogForm())
                {
                    log.SetUp(Running.Field<MessageBoard>(main, "MessageBoard"));
                    var lines = Running.Field<TextBox>(log, "TextBox").Lines;
                    Assert.Contains(lines, line => line.Contains("MainForm.LoadOptions"));
                    // This is an exact line match, so the exception message stands on a line of
                    // its own, while the method names only have to appear inside some line.
                    Assert.Contains("saving failed", lines);
                    Assert.Contains(lines, line => line.Contains("FailingProcessor.RepositorySaving"));
                }
            }
            finally
            {
                Running.Call(main, "TearDown");
            }
        }
    }
}
