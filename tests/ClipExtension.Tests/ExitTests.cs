/*
 * Runs the main form's TearDown on a fresh program folder and checks what exit leaves behind: a
 * hidden tray icon, an options file holding the changed history limit, one saved history file, and
 * every hotkey unregistered. A new HotKey for the default search key then registers, which shows
 * that the key was given back.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ClipExtension.Main;
using ClipExtension.Options;
using Velnelia.Windows.Forms;
using Xunit;

namespace ClipExtension.Tests
{
    public class ExitTests
    {
        [Fact]
        public void ExitSavesOptionsAndRepositoryAndLetsTheIconAndHotKeysGo()
        {
            var root = ProgramFolder.Reset();
            var form = new MainForm();
            var manipulator = Running.Field<ClipboardManipulator>(form, "ClipboardManipulator");
            var hotKeys = Running.Field<List<HotKey>>(form, "HotKeys");
            var icon = Running.Field<NotifyIcon>(form, "NotifyIcon1");
            // Checked first, so that the later false result shows TearDown released the key rather
            // than that it was never taken.
            Assert.True(hotKeys[0].HasRegistered);
            manipulator.Repository.MaxHistoryItemCount = 7;
            manipulator.Repository.History.Add(manipulator.FormatSupporterUnit.CreateDataUnit(new DataObject(DataFormats.UnicodeText, "kept")));

            // Exit: all but Application.Exit, which would end the test host's message loop.
            Running.Call(form, "TearDown");

            Assert.False(icon.Visible);
            Assert.Equal(7, new AllOptionsSerializer().DeSerialize(Path.Combine(root, "Data", "Options.dat")).CommonOptions.MaxHistoryItemCount);
            // One history item was added, so exactly one .dat file is expected under Data\History.
            Assert.Single(Directory.GetFiles(Path.Combine(root, @"Data\History"), "*.dat"));
            // Ctrl+Z is free again for the next start.
            Assert.All(hotKeys, hotKey => Assert.False(hotKey.HasRegistered));
            using (var again = new HotKey())
            {
                again.CombinationKeys = new AllOptions().CommonOptions.ShowIncrementalSearchFormKey;
                Assert.True(again.HasRegistered);
            }
        }
    }
}
