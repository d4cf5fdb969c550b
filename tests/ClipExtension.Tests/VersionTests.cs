/*
 * Clicks the version menu command on a fresh main form, checks that the captured message box text
 * is 1.02, and always tears the form down.
 */
using Xunit;

namespace ClipExtension.Tests
{
    public class VersionTests
    {
        [Fact]
        public void VersionShowsTheNumber()
        {
            ProgramFolder.Reset();
            var form = new MainForm();
            try
            {
                Assert.Equal("1.02", Running.MessageBoxText(() => Running.Click(form, "VersionToolStripMenuItem_Click")));
            }
            finally
            {
                Running.Call(form, "TearDown");
            }
        }
    }
}
