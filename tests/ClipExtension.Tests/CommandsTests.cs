/*
 * Exercises the main form's general commands, run from the tray menu and from a hotkey set in the
 * options. WithHistoryAndFavourite fills the history and the favourites so that the effect of
 * clearing can be seen. The command calls block while their windows are shown, so Answer's timer
 * does the clicking from inside those modal loops. Disposing the timer at the end of each using
 * block stops it.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ClipExtension.Main;
using ClipExtension.Options;
using Velnelia.Windows.Forms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ClipExtension.Tests
{
    /// <summary>
    /// The general commands from the tray item and from a hotkey set in Options.
    /// </summary>
    public class CommandsTests
    {



        /// <summary>
        /// Answers the confirmation box with the given button once it shows (Mono's MessageBoxForm);
        /// picks the first command in the command list and returns what the list showed.
        /// </summary>
        static Timer Answer(string button, Action<string[]> listed = null)
        {
            // Ticks every 50 ms; the caller's using block disposes it, which also stops it if no
            // box ever appears.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // ToArray takes a snapshot first, because clicking a button can close a form and
                // change OpenForms while it is being walked.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.Visible).ToArray())
                {
                    if (form is SelectForm select)
                    {
                        // Reads the matched items before OK closes the list, turning each one into
                        // its text for the caller.
                        listed?.Invoke(Running.Field<FilterListBox>(select, "FilterListBox").GetMatchedItems<object>().Select(item => item.ToString()).ToArray());
                        Running.Call(select, "OKButton_Click", null, EventArgs.Empty);
                    }
                    else if (form.GetType().Name == "MessageBoxForm")
                    {
                        // Stopped before the click so that no later tick answers a second box. The
                        // list branch leaves the timer running, because the confirmation box comes
                        // after the list.
                        timer.Stop();
                        // First throws if no button has exactly this text.
                        form.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
                    }
                }
            };
            timer.Start();
            return timer;
        }

        static ClipboardManipulator WithHistoryAndFavourite(MainForm main)
        {
            var manipulator = Running.Field<ClipboardManipulator>(main, "ClipboardManipulator");
            // With Enabled off, items enter only through the explicit CopyFromClipboard calls,
            // which gives two history entries; the favourite is added directly.
            manipulator.Enabled = false;
            foreach (var text in new[] { "one", "two" })
            {
                Clipboard.SetText(text);
                manipulator.CopyFromClipboard();
            }
            manipulator.Repository.Favorites.Add(manipulator.FormatSupporterUnit.CreateDataUnit(new DataObject(DataFormats.UnicodeText, "kept")));
            return manipulator;
        }

        [Fact]
        public void ClearHistoryFromTheCommandListAsksAndOnOkEmptiesTheHistoryButKeepsTheFavourites()
        {
            ProgramFolder.Reset();
            var main = new MainForm();
            try
            {
                var manipulator = WithHistoryAndFavourite(main);
                string[] listed = null;
                using (Answer("Cancel"))
                {
                    Running.Call(main, "GeneralCommandsToolStripMenuItem_Click", null, EventArgs.Empty);
                }
                // Cancel on the confirmation box leaves both history items in place.
                Assert.Equal(2, manipulator.Repository.History.Count);
                using (Answer("OK", items => listed = items))
                {
                    Running.Call(main, "GeneralCommandsToolStripMenuItem_Click", null, EventArgs.Empty);
                }
                // Only one command is listed, and it is the one that the OK answer runs.
                Assert.Equal(new[] { "履歴のクリア" }, listed);
                Assert.Empty(manipulator.Repository.History);
                Assert.Equal(new[] { "kept" }, manipulator.Repository.Favorites.Select(unit => unit.ToString()));
            }
            finally
            {
                Running.Call(main, "TearDown");
            }
        }

        [Fact]
        public void AGeneralCommandGivenAHotKeyInOptionsRunsOnThatKey()
        {
            ProgramFolder.Reset();
            var main = new MainForm();
            try
            {
                var manipulator = WithHistoryAndFavourite(main);
                var options = Running.Field<AllOptions>(main, "AllOptions");
                options.CommonOptions.GeneralCommandKeys["履歴のクリア"] = new CombinationKeys { KeyCode = Keys.H, Modifiers = Modifiers.Ctrl | Modifiers.Shift };
                // As after OK in the Options window.
                Running.Call(main, "UpdateFromOptions");
                using (Answer("OK"))
                {
                    InputKeys.Input(Keys.Control | Keys.Shift | Keys.H);
                    var watch = Stopwatch.StartNew();
                    // Polls with DoEvents every 10 ms for up to 1500 ms, so the hotkey message and
                    // the answering timer both get handled.
                    while (manipulator.Repository.History.Count > 0 && watch.ElapsedMilliseconds < 1500)
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                }
                Assert.Empty(manipulator.Repository.History);
                Assert.Single(manipulator.Repository.Favorites);
            }
            finally
            {
                Running.Call(main, "TearDown");
            }
        }
    }
}
