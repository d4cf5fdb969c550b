/*
 * Saves through the main form's menu handler, then reads the files back with a new
 * RepositorySerializer, as the next start would. The first test checks for one .dat file per
 * entry, split between the History and Favorites folders, with names and tags kept. The second
 * runs two saves in one second with a file that failed to load left in History, and checks that
 * both entries and that file remain.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ClipExtension.Common;
using ClipExtension.Main;
using Xunit;

namespace ClipExtension.Tests
{
    public class SaveRepositoryTests
    {
        [Fact]
        public void SaveWritesAFilePerEntryThatReadsBackWithNamesAndTags()
        {
            var root = ProgramFolder.Reset();
            var form = new MainForm();
            try
            {
                var manipulator = Running.Field<ClipboardManipulator>(form, "ClipboardManipulator");
                // Builds entries through the text format supporter, so they hold text data as real
                // copies do.
                DataUnit Unit(string text, string name, params string[] tags)
                {
                    var unit = manipulator.FormatSupporterUnit.CreateDataUnit(new DataObject(DataFormats.UnicodeText, text));
                    unit.Name = name;
                    unit.Tags.AddRange(tags);
                    return unit;
                }
                manipulator.Repository.History.Add(Unit("first", "", "URL"));
                manipulator.Repository.History.Add(Unit("second", "named"));
                manipulator.Repository.Favorites.Add(Unit("kept", "fav", "Mail", "Net"));

                Running.Click(form, "SaveRepositoryToolStripMenuItem_Click");

                Assert.Equal(2, Directory.GetFiles(Path.Combine(root, @"Data\History"), "*.dat").Length);
                Assert.Single(Directory.GetFiles(Path.Combine(root, @"Data\Favorites"), "*.dat"));
                // As the next start reads them: the TextData items, names and tags are back.
                var loaded = new RepositorySerializer().DeSerialize(new DirectoryHelper());
                // Joins name, display text and tags so that one comparison covers all three; both
                // sides are sorted, since the loaded order need not match the list order.
                string Show(DataUnit unit) => unit.Name + "|" + unit + "|" + string.Join(",", unit.Tags);
                Assert.Equal(manipulator.Repository.History.Select(Show).OrderBy(s => s), loaded.History.Select(Show).OrderBy(s => s));
                // A named entry's display text puts the name, a colon and a blank line before its
                // text.
                Assert.Equal("fav|fav: \r\n\r\nkept|Mail,Net", Show(loaded.Favorites.Single()));
            }
            finally
            {
                Running.Call(form, "TearDown");
            }
        }

        [Fact]
        public void ASecondSaveInTheSameSecondKeepsEveryEntryAndAFileThatFailedToLoad()
        {
            var root = ProgramFolder.Reset();
            // A file with contents that cannot be read, planted in History before MainForm starts.
            var damaged = Path.Combine(root, @"Data\History", "20000101000000-0000000000.dat");
            Directory.CreateDirectory(Path.GetDirectoryName(damaged));
            File.WriteAllText(damaged, "damaged");
            var form = new MainForm();
            try
            {
                var manipulator = Running.Field<ClipboardManipulator>(form, "ClipboardManipulator");
                DataUnit Unit(string text) => manipulator.FormatSupporterUnit.CreateDataUnit(new DataObject(DataFormats.UnicodeText, text));
                manipulator.Repository.History.Add(Unit("first"));
                // Both saves fall in one second, so the counter in the names starts at 0 again.
                while (DateTime.Now.Millisecond > 100) Thread.Sleep(10);
                Running.Click(form, "SaveRepositoryToolStripMenuItem_Click");
                manipulator.Repository.History.Add(Unit("second"));
                Running.Click(form, "SaveRepositoryToolStripMenuItem_Click");

                // The damaged file survives both saves, and both entries load back.
                Assert.True(File.Exists(damaged));
                var loaded = new RepositorySerializer().DeSerialize(new DirectoryHelper());
                Assert.Equal(new[] { "first", "second" }, loaded.History.Select(unit => unit.ToString()).OrderBy(text => text));
            }
            finally
            {
                Running.Call(form, "TearDown");
            }
        }
    }
}
