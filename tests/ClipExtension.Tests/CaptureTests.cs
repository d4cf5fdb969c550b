using System.Linq;
using System.Windows.Forms;
using ClipExtension.Main;
using ClipExtension.Options;
using Xunit;

namespace ClipExtension.Tests
{
    public class CaptureTests
    {
        [Fact]
        public void CopiedTextJoinsTheTopOnceAndTheProgramsOwnCopyAndTheOldestStayOut()
        {
            ProgramFolder.Reset();
            var form = new MainForm();
            try
            {
                var manipulator = Running.Field<ClipboardManipulator>(form, "ClipboardManipulator");
                // Captures are made by hand here; the watcher's own notices are held off.
                manipulator.Enabled = false;
                void Copied(string text)
                {
                    Clipboard.SetText(text);
                    manipulator.CopyFromClipboard();
                }
                string[] History()
                {
                    // As before the history is shown or saved.
                    manipulator.Repository.Adjust();
                    return manipulator.Repository.History.Select(unit => unit.ToString()).ToArray();
                }

                Copied("one");
                Copied("two");
                Assert.Equal(new[] { "two", "one" }, History());
                // DuplicateItemBuster: the old entry comes back to the top, no second one.
                Copied("one");
                Assert.Equal(new[] { "one", "two" }, History());
                // CopiedItemBlocker: what the program put on the clipboard itself is not read back.
                var own = manipulator.FormatSupporterUnit.CreateDataUnit(new DataObject(DataFormats.UnicodeText, "own"));
                Assert.True(manipulator.Copy(own));
                manipulator.CopyFromClipboard();
                Assert.Equal(new[] { "one", "two" }, History());
                // The "max history" option keeps only the newest entries.
                var options = Running.Field<AllOptions>(form, "AllOptions");
                options.CommonOptions.MaxHistoryItemCount = 2;
                Running.Call(form, "UpdateFromOptions");
                Copied("three");
                Assert.Equal(new[] { "three", "one" }, History());
            }
            finally
            {
                Running.Call(form, "TearDown");
            }
        }
    }
}
