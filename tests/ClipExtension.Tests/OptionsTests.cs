/*
 * Exercises the options dialog and option storage end to end. Modal dialogs are driven by OnShown,
 * which polls the open forms on a timer armed before the call that shows the dialog. Its action
 * therefore runs inside the dialog's message loop and must close the dialog with OK or Cancel. The
 * first test changes settings through the dialog and checks they apply to the running form. It
 * then tears that form down and builds a fresh MainForm to see the settings read back. Other tests
 * check that Cancel leaves the stored pasters alone, how PasterUnit picks a paster, and a round
 * trip through the options file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClipExtension.Controls;
using ClipExtension.Main;
using ClipExtension.Options;
using Velnelia.Windows.Forms;
using Xunit;

namespace ClipExtension.Tests
{
    public class OptionsTests
    {
        /// <summary>
        /// Used to reach PasterUnit's private instance method Find.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;



        /// <summary>
        /// Runs act on the first shown TForm; started before the call that shows it modally.
        /// </summary>
        static void OnShown<TForm>(Action<TForm> act) where TForm : Form
        {
            // A WinForms timer ticks through the UI thread's message loop, so it keeps firing
            // while a modal dialog's own loop runs. Each tick looks for a visible TForm and, if
            // none is shown yet, waits another 50 ms.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                var form = Application.OpenForms.OfType<TForm>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                // Disposed before act runs, so act fires only once, even when act itself opens
                // another modal form whose loop would keep ticking this timer.
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        static void ShowOptionsForm(MainForm main, Action<OptionsForm> act)
        {
            // Armed first, because ShowOptionsForm only returns once the dialog has closed.
            OnShown(act);
            Running.Call(main, "ShowOptionsForm");
        }

        static void TearDown(MainForm main)
        {
            Running.Call(main, "TearDown");
        }

        [Fact]
        public void OptionsOkAppliesAtOnceAndComesBackAfterARestart()
        {
            var root = ProgramFolder.Reset();
            var main = new MainForm();
            var altZ = new CombinationKeys { KeyCode = Keys.Z, Modifiers = Modifiers.Alt };
            var shown = new List<object>();
            ShowOptionsForm(main, form =>
            {
                var hotKey = Running.Field<LabeledCombinationKeysBox>(form, "ShowIncrementalSearchFormLabeledCombinationKeysBox").CombinationKeysBox;
                var history = Running.Field<LabeledNumericUpDown>(form, "MaxHistoryItemCountLabeledNumericUpDown").NumericUpDown;
                shown.Add(hotKey.CombinationKeys);
                shown.Add(history.Value);
                // Text of the first control on the second processor tab, captured to compare with
                // the fixed text the assertion expects for that page.
                shown.Add(Running.Field<TabControl>(form, "tabControlProcessors").TabPages[1].Controls[0].Text);
                hotKey.CombinationKeys = altZ;
                history.Value = 7;
                Running.Field<LabeledNumericUpDown>(form, "BeforePasteDelayLabeledNumericUpDown").NumericUpDown.Value = 300;

                // Pasters: add through the edit dialog, copy, move the copy up, remove the original.
                var pasters = Running.Field<UpDownListBox>(form, "PastersUpDownListBox");
                // Armed just before the Add click, so the paster edit dialog that Add opens gets
                // process name "mono" and Ctrl+B, then is accepted.
                OnShown<PasterEditForm>(edit =>
                {
                    Running.Field<LabeledTextBox>(edit, "labeledTextBox1").TextBox.Text = "mono";
                    Running.Field<LabeledKeysBox>(edit, "labeledKeysBox1").KeysBox.KeyData = Keys.B | Keys.Control;
                    Running.Field<OKCancelPanel>(edit, "okCancelPanel1").OKButton.PerformClick();
                });
                Running.Click(form, "toolStripButtonAdd_Click");
                pasters.ListBox.SelectedIndex = 0;
                // After Add, the new paster sits at index 0 and Copy puts its duplicate at index
                // 1; the original then gets F2. Moving index 1 up puts the copy first, and
                // removing index 1 drops the F2 original. This leaves only "mono: B, Control", as
                // the check after restart expects.
                Running.Click(form, "toolStripButtonCopy_Click");
                ((Paster)pasters.ListBox.Items[0]).Keys = Keys.F2;
                // Clearing first makes the index set next the only selection when the button acts.
                pasters.ListBox.ClearSelected();
                pasters.ListBox.SelectedIndex = 1;
                Running.Click(pasters, "UpButton_Click");
                pasters.ListBox.ClearSelected();
                pasters.ListBox.SelectedIndex = 1;
                Running.Click(form, "toolStripButtonRemove_Click");

                // A command hotkey: added from the command list, then given its keys.
                OnShown<SelectForm>(select => ((Button)select.AcceptButton).PerformClick());
                Running.Click(form, "toolStripButtonAddGeneralCommandHotKey_Click");
                Running.Field<ListBox>(form, "GeneralCommandHotKeysListBox").SelectedIndex = 0;
                OnShown<CombinationKeysEditForm>(edit =>
                {
                    edit.CombinationKeys = new CombinationKeys { KeyCode = Keys.E, Modifiers = Modifiers.Alt | Modifiers.Ctrl };
                    ((Button)edit.AcceptButton).PerformClick();
                });
                Running.Click(form, "toolStripButtonEditGeneralCommandHotKey_Click");

                // Plugin order: two entries over to the priority list, one back.
                var order = Running.Field<LabeledPluginsPreferenceBox>(form, "ProcessorsLabeledPluginsPreferenceBox").PluginsPreferenceBox;
                // DuplicateItemBuster moves to the priority list first, followed by whatever is
                // now first in the default list. Moving priority index 1 back leaves
                // DuplicateItemBuster as the only priority entry, as checked after restart.
                order.DefaultListBox.SelectedItem = order.DefaultListBox.Items.Cast<PluginID>().Single(id => id.Name == "DuplicateItemBuster");
                Running.Click(order, "MoveDefaultToPriorityButton_Click");
                order.DefaultListBox.SelectedIndex = 0;
                Running.Click(order, "MoveDefaultToPriorityButton_Click");
                order.PriorityListBox.SelectedIndex = 1;
                Running.Click(order, "MovePriorityToDefaultButton_Click");

                var sample = Running.Field<LabeledTextBox>(form, "labeledTextBoxFontSample").TextBox;
                // The font and colours set on the sample box are what the dialog stores for the
                // search window, as the check after restart shows.
                sample.Font = new Font(FontFamily.GenericMonospace, 11f, FontStyle.Bold);
                sample.ForeColor = Color.Red;
                sample.BackColor = Color.Yellow;
                Running.Field<OKCancelPanel>(form, "okCancelPanel1").OKButton.PerformClick();
            });

            // The dialog showed the stored values, and OK took effect without a restart.
            Assert.Equal(new object[] { new CombinationKeys { KeyCode = Keys.Z, Modifiers = Modifiers.Ctrl }, 100m, "設定項目はありません" }, shown);
            var manipulator = Running.Field<ClipboardManipulator>(main, "ClipboardManipulator");
            Assert.Equal(7, manipulator.Repository.MaxHistoryItemCount);
            Assert.Equal(300, manipulator.BeforePasteDelay);
            // The search window hotkey was registered again at once under Alt+Z.
            Assert.Contains(Running.Field<List<HotKey>>(main, "HotKeys"), hotKey => hotKey.CombinationKeys.Equals(altZ) && hotKey.HasRegistered);
            // The three window keys and the command key; the disposed ones are gone from the list.
            Assert.Equal(4, Running.Field<List<HotKey>>(main, "HotKeys").Count);
            TearDown(main);
            // After TearDown the options file exists for the new MainForm to read.
            Assert.True(File.Exists(Path.Combine(root, "Data", "Options.dat")));

            main = new MainForm();
            try
            {
                var options = Running.Field<AllOptions>(main, "AllOptions").CommonOptions;
                Assert.Equal(altZ, options.ShowIncrementalSearchFormKey);
                Assert.Equal(new[] { "mono: B, Control" }, options.Pasters.Select(paster => paster.ToString()));
                Assert.Equal(Keys.E, options.GeneralCommandKeys.Single().Value.KeyCode);
                Assert.Equal("DuplicateItemBuster", options.ProcessorsPluginsPreference.PriorityIDs.Single().Name);
                // The priority preference also reorders the loaded processors, putting
                // DuplicateItemBuster first.
                Assert.Equal("DuplicateItemBuster", Running.Field<ClipboardManipulator>(main, "ClipboardManipulator").Processors.Items[0].Metadata.Name);
                var search = Running.Field<AllOptions>(main, "AllOptions").IncrementalSearchFormOptions;
                Assert.Equal(new object[] { 11f, FontStyle.Bold, Color.Red, Color.Yellow }, new object[] { search.Font.Size, search.Font.Style, search.ForeColor, search.BackColor });
            }
            finally
            {
                TearDown(main);
            }
        }

        [Fact]
        public void OptionsCancelLeavesTheStoredPastersAsTheyWere()
        {
            ProgramFolder.Reset();
            var main = new MainForm();
            try
            {
                // This is the stored list itself, filled directly so that the dialog opens with
                // one paster.
                var pasters = Running.Field<AllOptions>(main, "AllOptions").CommonOptions.Pasters;
                pasters.Add(new Paster { TargetProcessName = "xterm", Keys = Keys.V | Keys.Shift | Keys.Control });
                ShowOptionsForm(main, form =>
                {
                    // The list holds copies: an edit in place must not reach the stored paster.
                    ((Paster)Running.Field<UpDownListBox>(form, "PastersUpDownListBox").ListBox.Items[0]).TargetProcessName = "";
                    Running.Field<OKCancelPanel>(form, "okCancelPanel1").CancelButton.PerformClick();
                });
                // The stored paster keeps its name after Cancel, even though the copy in the
                // dialog's list was blanked.
                Assert.Equal("xterm", pasters.Single().TargetProcessName);
            }
            finally
            {
                TearDown(main);
            }
        }

        [Fact]
        public void APasterForTheForegroundProcessSendsItsKeysOtherwiseCtrlV()
        {
            // Find is private, so it is taken by reflection and invoked with the current process
            // standing as the foreground one.
            var find = typeof(PasterUnit).GetMethod("Find", Private);
            var process = Process.GetCurrentProcess();
            var unit = new PasterUnit();
            unit.Pasters.Add(new Paster { TargetProcessName = "no-such-process", Keys = Keys.F1 });
            // No paster names this process, so Find returns a paster whose keys are Ctrl+V.
            Assert.Equal(Keys.V | Keys.Control, ((Paster)find.Invoke(unit, new object[] { process })).Keys);
            // The upper-cased name still matches, so process names compare without regard to case.
            unit.Pasters.Add(new Paster { TargetProcessName = process.ProcessName.ToUpper(), Keys = Keys.B | Keys.Control });
            Assert.Equal(Keys.B | Keys.Control, ((Paster)find.Invoke(unit, new object[] { process })).Keys);
        }

        [Fact]
        public void AllOptionsRoundTripThroughTheOptionsFile()
        {
            var root = ProgramFolder.Reset();
            var fileName = Path.Combine(root, "Data", "Options.dat");
            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            var options = new AllOptions();
            options.CommonOptions.ShowRepositoryEditFormKey = new CombinationKeys { KeyCode = Keys.R, Modifiers = Modifiers.Ctrl | Modifiers.Shift };
            options.CommonOptions.Pasters.Add(new Paster { TargetProcessName = "xterm", Keys = Keys.V | Keys.Shift | Keys.Control });
            options.CommonOptions.ProcessorsPluginsPreference.PriorityIDs.Add(new PluginID { Name = "DuplicateItemBuster", Author = "velnelia" });
            options.CommonOptions.GeneralCommandKeys.Add("履歴のクリア", new CombinationKeys { KeyCode = Keys.E, Modifiers = Modifiers.Alt });
            options.IncrementalSearchFormOptions.Font = new Font(FontFamily.GenericMonospace, 12f, FontStyle.Italic);
            options.IncrementalSearchFormOptions.ForeColor = Color.Navy;
            options.IncrementalSearchFormOptions.BackColor = Color.FromArgb(255, 250, 200);
            options.IncrementalSearchFormOptions.CopyKey = Keys.C | Keys.Alt;

            new AllOptionsSerializer { ReWriteMode = Velnelia.IO.ReWriteMode.All, ForceSerialization = true }.Serialize(options, fileName);

            // Relies on AllOptions equality comparing values, so every setting above, including
            // the font and colours, must survive the file.
            Assert.Equal(options, new AllOptionsSerializer().DeSerialize(fileName));
        }
    }
}
