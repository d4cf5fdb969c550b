/*
 * Drives the incremental search window opened from the main form's menu item. Search starts a
 * polling timer and then makes the blocking call that shows the window. The timer's tick finds the
 * window, runs the test's steps inside the window's message loop and closes it. Captured gives the
 * history evenly spaced last-used times so the order is predictable.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClipExtension.Common;
using ClipExtension.Controls;
using ClipExtension.Main;
using Velnelia.Windows.Forms;
using Xunit;

namespace ClipExtension.Tests
{
    /// <summary>
    /// The incremental search window as the tray item and the hotkey open it.
    /// </summary>
    public class IncrementalSearchTests
    {



        static Form OpenForm(string typeName)
        {
            // Hidden forms are skipped; returns null when no visible form of that type is open.
            return Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Visible && form.GetType().Name == typeName);
        }

        /// <summary>
        /// Opens the search window through MainForm and runs the steps while it is shown; a window
        /// still open after them is closed. A failed step is thrown after the window is gone.
        /// </summary>
        static void Search(MainForm main, Action<IncrementalSearchForm> steps)
        {
            Exception failure = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                var form = (IncrementalSearchForm)OpenForm("IncrementalSearchForm");
                if (form == null) return;
                // Stopped before the steps run, because the steps may run their own message loops
                // and would otherwise let this tick fire again.
                timer.Stop();
                try
                {
                    steps(form);
                }
                catch (Exception x)
                {
                    // Kept rather than thrown, since an exception escaping a tick would not reach
                    // the test; it is rethrown once the window has closed.
                    failure = x;
                }
                // A step such as Ctrl+Enter may already have closed the window.
                if (form.Visible) form.Close();
            };
            timer.Start();
            try
            {
                Running.Call(main, "IncrementalSearchToolStripMenuItem_Click", null, EventArgs.Empty);
            }
            finally
            {
                timer.Dispose();
            }
            if (failure != null) throw failure;
        }

        static FilterListBox List(IncrementalSearchForm form)
        {
            return Running.Field<DataUnitsViewer>(form, "DataUnitsViewer").ContentsFilterListBox;
        }

        static string[] Shown(IncrementalSearchForm form)
        {
            return List(form).GetMatchedItems<DataUnit>().Select(unit => unit.ToString()).ToArray();
        }

        static void Press(IncrementalSearchForm form, Keys keys)
        {
            // Calls the handler for the combo box and list directly, so the key reaches it
            // whichever control has focus.
            Running.Call(form, "ComboBoxOrListBoxKeyDown", null, new KeyEventArgs(keys));
        }

        static ClipboardManipulator Captured(MainForm main, params string[] texts)
        {
            var manipulator = Running.Field<ClipboardManipulator>(main, "ClipboardManipulator");
            // Capture is turned off so that only the explicit copies add items; a later assertion
            // expects it to be on again.
            manipulator.Enabled = false;
            var time = DateTime.Now.AddMinutes(-10);
            foreach (var text in texts)
            {
                Clipboard.SetText(text);
                manipulator.CopyFromClipboard();
                // New items sit at index 0. Each one gets a time one minute later than the one
                // before, starting ten minutes ago, so three texts end up 9, 8 and 7 minutes old
                // and the last text copied is the newest.
                manipulator.Repository.History[0].LastUsedTime = time = time.AddMinutes(1);
            }
            return manipulator;
        }

        [Fact]
        public void SearchShowsHistoryAndFavouritesNewestFirstFiltersAndCtrlEnterCopiesTheSelection()
        {
            ProgramFolder.Reset();
            var main = new MainForm();
            try
            {
                var manipulator = Captured(main, "alpha one", "beta two", "alpha three");
                var favourite = manipulator.FormatSupporterUnit.CreateDataUnit(new DataObject(DataFormats.UnicodeText, "fav alpha"));
                // An hour old, so it is older than every history item and is listed last.
                favourite.LastUsedTime = DateTime.Now.AddHours(-1);
                manipulator.Repository.Favorites.Add(favourite);
                string[] all = null, twoWords = null, phrase = null;
                Search(main, form =>
                {
                    all = Shown(form);
                    // Every space-separated word must appear: only "alpha one" has both "o" and
                    // "alpha", since "beta two" lacks "alpha" and "alpha three" lacks "o".
                    List(form).FilterText = "o alpha";
                    twoWords = Shown(form);
                    // Quoted words are matched as one phrase, so "alpha t" keeps only "alpha
                    // three".
                    List(form).FilterText = "\"alpha t\"";
                    phrase = Shown(form);
                    // Ctrl+Enter copies the selected item, which is the one match left, as the
                    // clipboard assertion below shows.
                    Press(form, Keys.Control | Keys.Return);
                });
                Assert.Equal(new[] { "alpha three", "beta two", "alpha one", "fav alpha" }, all);
                Assert.Equal(new[] { "alpha one" }, twoWords);
                Assert.Equal(new[] { "alpha three" }, phrase);
                Assert.Equal("alpha three", Clipboard.GetText());
                Assert.True(manipulator.Enabled);
            }
            finally
            {
                Running.Call(main, "TearDown");
            }
        }

        [Fact]
        public void EnterWithNoSelectionKeepsTheWindowAndCtrlShiftEnterListsTheClipboardCommands()
        {
            ProgramFolder.Reset();
            var main = new MainForm();
            try
            {
                Captured(main, "alpha one");
                Clipboard.SetText("untouched");
                bool openAfterEnter = false;
                string commandsTitle = null;
                int commandCount = -1;
                Search(main, form =>
                {
                    // A filter that nothing matches leaves no selection, so Enter must keep the
                    // window open and leave the clipboard as it was.
                    List(form).FilterText = "nothing like it";
                    Press(form, Keys.Return);
                    openAfterEnter = form.Visible;
                    List(form).FilterText = "";
                    // A second timer handles the command list, which Ctrl+Shift+Enter opens and
                    // then blocks on, because the outer timer has already stopped.
                    var timer = new Timer { Interval = 50 };
                    timer.Tick += (sender, e) =>
                    {
                        var select = (SelectForm)OpenForm("SelectForm");
                        if (select == null) return;
                        timer.Stop();
                        commandsTitle = select.Text;
                        commandCount = Running.Field<FilterListBox>(select, "FilterListBox").GetMatchedItemCount();
                        select.Close();
                    };
                    timer.Start();
                    Press(form, Keys.Control | Keys.Shift | Keys.Return);
                    timer.Dispose();
                });
                Assert.True(openAfterEnter);
                Assert.Equal("untouched", Clipboard.GetText());
                // The shipped plugins register no clipboard command, so the list opens empty.
                Assert.Equal("コマンド", commandsTitle);
                Assert.Equal(0, commandCount);
            }
            finally
            {
                Running.Call(main, "TearDown");
            }
        }

        [Fact]
        public void ModeAndOptionTogglesShowInTheTitle()
        {
            ProgramFolder.Reset();
            var main = new MainForm();
            try
            {
                string normal = null, regex = null, all = null;
                Search(main, form =>
                {
                    normal = form.Text;
                    // Regex replaces the normal mode in the title, and the two toggles then add
                    // their names after a comma.
                    Running.Call(form, "RegexToolStripMenuItem_Click", null, EventArgs.Empty);
                    regex = form.Text;
                    Running.Call(form, "FirstMatchingToolStripMenuItem_Click", null, EventArgs.Empty);
                    Running.Call(form, "CaseSensitiveToolStripMenuItem_Click", null, EventArgs.Empty);
                    all = form.Text;
                    // Back to the defaults, which the next window would otherwise open with.
                    Running.Call(form, "NormalToolStripMenuItem_Click", null, EventArgs.Empty);
                    Running.Call(form, "FirstMatchingToolStripMenuItem_Click", null, EventArgs.Empty);
                    Running.Call(form, "CaseSensitiveToolStripMenuItem_Click", null, EventArgs.Empty);
                });
                Assert.Equal("通常", normal);
                Assert.Equal("正規表現", regex);
                Assert.Equal("正規表現, 先頭一致, 大文字・小文字の区別", all);
            }
            finally
            {
                Running.Call(main, "TearDown");
            }
        }
    }
}
