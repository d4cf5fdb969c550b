/*
 * Tests the repository editor. Each test gets a fresh MainForm with three text entries pushed into
 * history, each with a later LastUsedTime. It also gets a RepositoryEditForm set up with the main
 * form's repository, controller factory, tag list, edit command table and output. Toolbar and list
 * handlers are called directly, and the modal dialogs they open are answered through WhenShown,
 * armed before the call. Dispose closes the editor and then tears the main form down.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClipExtension.Common;
using ClipExtension.Controls;
using ClipExtension.Main;
using ClipExtension.Plugins;
using ClipExtension.Plugins.Text;
using Velnelia;
using Velnelia.Windows.Forms;
using Velnelia.Windows.Forms.AutoGeneration;
using Xunit;

namespace ClipExtension.Tests
{
    /// <summary>
    /// The repository editor as MainForm.DoEditRepository sets it up, over entries the text plugin made.
    /// </summary>
    public sealed class RepositoryEditTests : IDisposable
    {
        /// <summary>
        /// An edit command that upper-cases text; EachLineTextEditCommand feeds it the entry line
        /// by line, as "BETA\r\nGAMMA" shows.
        /// </summary>
        class UpperCaseEachLine : EachLineTextEditCommand
        {
            protected override string EditLine(string text)
            {
                return text.ToUpper();
            }
        }

        readonly MainForm Main;
        readonly Repository Repository;
        readonly CommandTable<EditCommandArgs> EditCommandTable;
        readonly RepositoryEditForm Form;

        public RepositoryEditTests()
        {
            ProgramFolder.Reset();
            Main = new MainForm();
            var manipulator = Running.Field<ClipboardManipulator>(Main, "ClipboardManipulator");
            Repository = manipulator.Repository;
            foreach (var text in new[] { "alpha", "beta\r\ngamma", "delta" })
            {
                var unit = manipulator.FormatSupporterUnit.CreateDataUnit(new DataObject(DataFormats.UnicodeText, text));
                // Adds 0, 1 and 2 minutes for alpha, beta and delta, so delta is the newest and is
                // listed first.
                unit.LastUsedTime = DateTime.Now.AddMinutes(Repository.History.Count);
                Repository.PushToHistory(unit);
            }
            EditCommandTable = Running.Field<CommandTable<EditCommandArgs>>(Main, "EditCommandTable");
            Form = new RepositoryEditForm();
            Form.SetUp(Repository, Running.Field<ControllerFactory>(Main, "CompositeControllerFactory"),
                Running.Field<List<string>>(Main, "Tags"), EditCommandTable, Running.Field<IMessageOutput>(Main, "Output"));
        }

        public void Dispose()
        {
            Form.Dispose();
            Running.Call(Main, "TearDown");
        }



        /// <summary>The next modal form of type T, once it shows, is handed to the action.</summary>
        internal static void WhenShown<T>(Action<T> action) where T : Form
        {
            // Polls every 10 ms for a visible T and disposes the timer before acting, so the
            // action runs once inside the dialog's loop.
            var timer = new Timer { Interval = 10 };
            timer.Tick += (sender, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Dispose();
                action(form);
            };
            timer.Start();
        }

        FilterListBox List(string viewer)
        {
            // Each viewer field holds a filter list box; the viewer argument is the form's field
            // name.
            return Running.Field<DataUnitsViewer>(Form, viewer).ContentsFilterListBox;
        }

        static IEnumerable<TextBox> TextBoxes(Control control)
        {
            // Recursive: the direct text boxes come first, then those of every child control at
            // any depth.
            return control.Controls.OfType<TextBox>().Concat(control.Controls.Cast<Control>().SelectMany(TextBoxes));
        }

        static string[] Texts(IEnumerable<DataUnit> units)
        {
            return units.Select(unit => unit.ToString()).ToArray();
        }

        [Fact]
        public void ListsFilterAndEntriesMoveToFavouritesAndBackAndAreDeletedAndTagged()
        {
            var history = List("HistoryDataUnitsViewer");
            var favorites = List("FavoritesDataUnitsViewer");
            // Newest first.
            Assert.Equal(new[] { "delta", "beta\r\ngamma", "alpha" }, Texts(history.GetMatchedItems<DataUnit>()));

            history.SelectAllItems();
            // All three entries are selected, and the tag dialog is accepted with its first tag.
            WhenShown<SelectForm>(f => f.AcceptButton.PerformClick()); // the first tag, AA
            Running.Call(Form, "toolStripButtonHistoryAddTags_Click", null, EventArgs.Empty);
            history.FilterText = "ta";
            WhenShown<SelectForm>(f => f.AcceptButton.PerformClick());
            // A second add over the entries matching "ta", which are delta and the beta entry;
            // since every entry still has just AA, adding a tag it already has does not repeat it.
            Running.Call(Form, "toolStripButtonHistoryAddTags_Click", null, EventArgs.Empty);
            Assert.All(Repository.History, unit => Assert.Equal(new[] { "AA" }, unit.Tags));

            Assert.Equal(new[] { "delta", "beta\r\ngamma" }, Texts(history.GetMatchedItems<DataUnit>()));
            history.SelectAllItems();
            // Moves the two matched entries, leaving only alpha in history.
            Running.Call(Form, "toolStripButtonMoveToFavorites_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "alpha" }, Texts(Repository.History));
            Assert.Equal(new[] { "delta", "beta\r\ngamma" }, Texts(favorites.GetMatchedItems<DataUnit>()));

            favorites.FilterText = "gam";
            WhenShown<SelectForm>(f => f.AcceptButton.PerformClick());
            // With "gam" only the two-line entry matches, so the tag removal and the move that
            // follows act on it alone, as the next checks show.
            Running.Call(Form, "toolStripButtonFavoritesRemoveTags_Click", null, EventArgs.Empty);
            Running.Call(Form, "toolStripButtonMoveToHistory_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "delta" }, Texts(Repository.Favorites));
            Assert.Empty(Repository.History.Single(unit => unit.ToString() == "beta\r\ngamma").Tags);

            history.FilterText = "alpha";
            // The Delete key removes what each list matches: alpha from history, and then, with an
            // empty filter, delta from favourites.
            Running.Call(Form, "HistoryContentsFilterListBox_ListBoxKeyDown", null, new KeyEventArgs(Keys.Delete));
            favorites.FilterText = "";
            Running.Call(Form, "FavoritesContentsFilterListBox_ListBoxKeyDown", null, new KeyEventArgs(Keys.Delete));
            Assert.Equal(new[] { "beta\r\ngamma" }, Texts(Repository.History));
            Assert.Empty(Repository.Favorites);
        }

        [Fact]
        public void TheEntryDialogWritesNameTagsAndTextOnOkAndNothingOnCancel()
        {
            var history = List("HistoryDataUnitsViewer");
            history.FilterText = "alpha";
            var unit = history.GetMatchedItems<DataUnit>().Single();
            // Runs OK first, then Cancel; the Cancel pass writes other values, and the same
            // assertions afterwards show they were dropped.
            foreach (var ok in new[] { true, false })
            {
                WhenShown<DataUnitEditForm>(f =>
                {
                    Running.Field<LabeledTextBox>(f, "NameLabeledTextBox").TextBox.Text = ok ? "name" : "other";
                    Running.Field<ListBox>(f, "TagsListBox").Items.Add(ok ? "Mail" : "URL");
                    // The only text box on the data tab's first page, found at any depth.
                    TextBoxes(Running.Field<TabControl>(f, "DataTabControl").TabPages[0]).Single().Text = ok ? "edited" : "dropped";
                    (ok ? Running.Field<OKCancelPanel>(f, "okCancelPanel1").OKButton : f.CancelButton).PerformClick();
                });
                if (ok)
                {
                    // Both a double-click and Return open the entry dialog for the matched entry.
                    Running.Call(Form, "HistoryContentsFilterListBox_ListBoxDoubleClick", null, EventArgs.Empty);
                }
                else
                {
                    Running.Call(Form, "HistoryContentsFilterListBox_ListBoxKeyDown", null, new KeyEventArgs(Keys.Return));
                }
                Assert.Equal("name", unit.Name);
                Assert.Equal(new[] { "Mail" }, unit.Tags);
                Assert.Equal("edited", TextHelper.GetTextData(unit).Text);
            }
        }

        [Fact]
        public void TheCommandButtonListsTheEditCommandsAndRunsTheChosenOneOnTheSelection()
        {
            EditCommandTable.Register(new UpperCaseEachLine { Name = "upper" });
            var history = List("HistoryDataUnitsViewer");
            history.FilterText = "a";
            history.SelectAllItems();
            // Filter "a" matches all three entries; deselecting index 2, alpha, the oldest, leaves
            // delta and the beta entry selected.
            history.SetSelected(2, false);
            object[] listed = null;
            WhenShown<SelectForm>(f =>
            {
                listed = Running.Field<FilterListBox>(f, "FilterListBox").GetMatchedItems<object>().ToArray();
                f.AcceptButton.PerformClick();
            });
            Running.Call(Form, "toolStripButtonHistoryShowCommandSearchForm_Click", null, EventArgs.Empty);
            // The dialog lists exactly the table's commands, and accepting it runs the selected
            // command on the two chosen entries, leaving alpha as it was.
            Assert.Equal(EditCommandTable.Commands.ToArray(), listed);
            Assert.Equal(new[] { "DELTA", "BETA\r\nGAMMA", "alpha" }, Texts(history.GetMatchedItems<DataUnit>()));
        }
    }
}
