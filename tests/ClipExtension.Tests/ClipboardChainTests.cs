/*
 * Checks that the main form gets clipboard notices back after another viewer has taken the chain's
 * head, first through the menu command and then through the periodic check set in the options.
 * Each time, a text put on the clipboard must reach the repository's history within the polling
 * limit.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ClipExtension.Main;
using ClipExtension.Options;
using Xunit;

namespace ClipExtension.Tests
{
    public class ClipboardChainTests
    {
        // The chain's head as the stand-in keeps it; a viewer that takes it and drops it cuts the program off.
        [DllImport("user32.dll")]
        static extern IntPtr SetClipboardViewer(IntPtr hWndNewViewer);

        [Fact]
        public void CheckPutsTheProgramBackAtTheHeadByMenuAndByTheTimer()
        {
            ProgramFolder.Reset();
            var form = new MainForm();
            try
            {
                var manipulator = Running.Field<ClipboardManipulator>(form, "ClipboardManipulator");
                // Pumps messages through Running.Pump, with 1500 as its limit, until some history
                // item's text equals the given one.
                bool Captured(string text) => Running.Pump(() => manipulator.Repository.History.Any(unit => unit.ToString() == text), 1500);

                // The notice the start posts is read first.
                Running.Pump(() => false, 300);
                SetClipboardViewer(IntPtr.Zero);
                Clipboard.SetText("cut off");
                Running.Pump(() => false, 300);
                Assert.DoesNotContain(manipulator.Repository.History, unit => unit.ToString() == "cut off");

                Running.Click(form, "CheckAndRegisterChainToolStripMenuItem_Click");
                Clipboard.SetText("after the check");
                Assert.True(Captured("after the check"));

                var options = Running.Field<AllOptions>(form, "AllOptions");
                // An interval of 100 lets the timer's check run well within Captured's limit.
                options.CommonOptions.CheckAndRegisterChainEnabled = true;
                options.CommonOptions.CheckAndRegisterChainInterval = 100;
                Running.Call(form, "UpdateFromOptions");
                SetClipboardViewer(IntPtr.Zero);
                Clipboard.SetText("after the timer");
                Assert.True(Captured("after the timer"));
            }
            finally
            {
                // Runs even after a failed assertion, so the form's hotkeys and tray icon do not
                // outlive the test.
                Running.Call(form, "TearDown");
            }
        }
    }
}
