/*
 * Lets the user edit a Repository's two lists, History and Favorites, each shown in its own
 * DataUnitsViewer. SetUp must run after construction and before the form is shown: it stores the
 * shared collaborators, binds each viewer's filter list box to its list and wires keyboard and
 * double-click shortcuts. Each action reads the selection from one viewer, changes the underlying
 * List<DataUnit> or the selected DataUnits, and then calls UpdateToControls to refresh both
 * viewers. Editing, tagging and commands open modal dialogs and do nothing further when the user
 * cancels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClipExtension.Common;
using ClipExtension.Controls;
using ClipExtension.Main;
using ClipExtension.Plugins;
using Velnelia;
using Velnelia.Collections;
using Velnelia.Collections.Generic;
using Velnelia.Collections.Specialized;
using Velnelia.Windows.Forms;
using Velnelia.Windows.Forms.AutoGeneration;

namespace ClipExtension
{
  public partial class RepositoryEditForm : Form
  {
    /// <summary>
    /// Assigned only by SetUp; its History and Favorites lists are the collections that the remove,
    /// move and tag actions change.
    /// </summary>
    public Repository Target { get; private set; }

    /// <summary>
    /// These fields stay null until SetUp runs, so no action method may be reached before it.
    /// </summary>
    ControllerFactory ControllerFactory;
    CommandTable<EditCommandArgs> EditCommandTable;
    IMessageOutput Output;
    /// <summary>
    /// This same list instance is handed to DataUnitEditForm and to the tag picker, while the combo
    /// boxes receive an array copy made in SetUp, so later additions to this list do not show up in
    /// the combos.
    /// </summary>
    List<string> Tags;

    /// <summary>
    /// Constructor.
    /// </summary>
    public RepositoryEditForm()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Calling this more than once would subscribe every handler again and add the tags to the
    /// combos a second time.
    /// </summary>
    public void SetUp(
      Repository target,
      ControllerFactory factory,
      List<string> tags,
      CommandTable<EditCommandArgs> editCommandTable,
      IMessageOutput output
    )
    {
      this.Target = target;
      this.ControllerFactory = factory;
      this.Tags = tags;
      this.EditCommandTable = editCommandTable;
      this.Output = output;

      this.HistoryDataUnitsViewer.ContentsFilterListBox.SetSource(Target.History);
      this.HistoryDataUnitsViewer.ContentsFilterListBox.ListBoxKeyDown +=
        HistoryContentsFilterListBox_ListBoxKeyDown;
      this.HistoryDataUnitsViewer.ContentsFilterListBox.ListBoxDoubleClick +=
        HistoryContentsFilterListBox_ListBoxDoubleClick;
      this.HistoryDataUnitsViewer.ContentsFilterListBox.TextBoxKeyDown +=
        HistoryContentsOrTagsTextBoxKeyDown;

      // Return in the tag combo opens the same edit dialog as Return in the filter text box.
      this.HistoryDataUnitsViewer.TagsLabeledComboBox.ComboBox.KeyDown +=
        HistoryContentsOrTagsTextBoxKeyDown;
      this.HistoryDataUnitsViewer.TagsLabeledComboBox.ComboBox.Items.AddRange(tags.ToArray());

      this.FavoritesDataUnitsViewer.ContentsFilterListBox.SetSource(Target.Favorites);
      this.FavoritesDataUnitsViewer.ContentsFilterListBox.ListBoxKeyDown +=
        FavoritesContentsFilterListBox_ListBoxKeyDown;
      this.FavoritesDataUnitsViewer.ContentsFilterListBox.ListBoxDoubleClick +=
        FavoritesContentsFilterListBox_ListBoxDoubleClick;
      this.FavoritesDataUnitsViewer.ContentsFilterListBox.TextBoxKeyDown +=
        FavoritesContentsOrTagsTextBoxKeyDown;

      this.FavoritesDataUnitsViewer.TagsLabeledComboBox.ComboBox.KeyDown +=
        FavoritesContentsOrTagsTextBoxKeyDown;
      this.FavoritesDataUnitsViewer.TagsLabeledComboBox.ComboBox.Items.AddRange(tags.ToArray());
    }

    /// <summary>
    /// KeyData is compared whole, so Shift+Return or Ctrl+Return do not match; SuppressKeyPress
    /// keeps the Return from also reaching the text box or combo.
    /// </summary>
    void FavoritesContentsOrTagsTextBoxKeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyData == Keys.Return)
      {
        e.SuppressKeyPress = true;
        this.EditFavoritesSelectedItem();
      }
    }

    void HistoryContentsOrTagsTextBoxKeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyData == Keys.Return)
      {
        e.SuppressKeyPress = true;
        this.EditHistorySelectedItem();
      }
    }

    /// <summary>
    /// Delete removes every selected favorite and Return edits the single selected one; any other
    /// key passes through untouched.
    /// </summary>
    void FavoritesContentsFilterListBox_ListBoxKeyDown(object sender, KeyEventArgs e)
    {
      switch (e.KeyData)
      {
        case Keys.Delete:
          e.SuppressKeyPress = true;
          this.RemoveFavoritesSelectedItems();
          break;
        case Keys.Return:
          e.SuppressKeyPress = true;
          this.EditFavoritesSelectedItem();
          break;
        default:
          break;
      }
    }

    void HistoryContentsFilterListBox_ListBoxKeyDown(object sender, KeyEventArgs e)
    {
      switch (e.KeyData)
      {
        case Keys.Delete:
          e.SuppressKeyPress = true;
          this.RemoveHistorySelectedItems();
          break;
        case Keys.Return:
          e.SuppressKeyPress = true;
          this.EditHistorySelectedItem();
          break;
        default:
          break;
      }
    }

    void FavoritesContentsFilterListBox_ListBoxDoubleClick(object sender, EventArgs e)
    {
      this.EditFavoritesSelectedItem();
    }

    void HistoryContentsFilterListBox_ListBoxDoubleClick(object sender, EventArgs e)
    {
      this.EditHistorySelectedItem();
    }

    /// <summary>
    /// Both viewers are refreshed because a move changes both lists at once.
    /// </summary>
    void UpdateToControls()
    {
      this.HistoryDataUnitsViewer.ContentsFilterListBox.UpdateMatchedItems();
      this.FavoritesDataUnitsViewer.ContentsFilterListBox.UpdateMatchedItems();
    }

    /// <summary>
    /// Items are appended to the destination first and then removed from the source; for example
    /// History [a,b,c] and Favorites [x] with b selected become History [a,c] and Favorites [x,b].
    /// </summary>
    void MoveSelectedItems(List<DataUnit> selectedItems, List<DataUnit> from, List<DataUnit> to)
    {
      to.AddRange(selectedItems);
      this.RemoveSelectedItems(selectedItems, from);
    }

    /// <summary>
    /// A null result from GetOnlyOneSelectedItem ends the method without opening a dialog; the
    /// lists are refreshed only when the dialog closes with OK.
    /// </summary>
    void EditSelectedItem(DataUnitsViewer dataUnitsViewer)
    {
      var dataUnit = (DataUnit)dataUnitsViewer.ContentsFilterListBox.GetOnlyOneSelectedItem();

      if (dataUnit == null)
      {
        return;
      }

      using (var dataUnitEditForm = new DataUnitEditForm())
      {
        dataUnitEditForm.SetUp(dataUnit, this.ControllerFactory, this.Tags);

        if (dataUnitEditForm.ShowDialog() == DialogResult.OK)
        {
          this.UpdateToControls();
        }
      }
    }

    /// <summary>
    /// Removal goes through CollectionHelper.RemoveReference once for each selected item.
    /// </summary>
    void RemoveSelectedItems(IEnumerable<DataUnit> selectedItems, List<DataUnit> list)
    {
      foreach (var item in selectedItems)
      {
        CollectionHelper.RemoveReference(list, item);
      }
    }

    void EditHistorySelectedItem()
    {
      this.EditSelectedItem(this.HistoryDataUnitsViewer);
    }

    void RemoveHistorySelectedItems()
    {
      // With nothing selected the method returns before touching the list or refreshing.
      if (this.HistoryDataUnitsViewer.ContentsFilterListBox.HasSelectedItems() == false)
      {
        return;
      }

      this.RemoveSelectedItems(
        this.HistoryDataUnitsViewer.ContentsFilterListBox.GetSelectedItems<DataUnit>(),
        this.Target.History
      );

      this.UpdateToControls();
    }

    void MoveToFavorites()
    {
      if (this.HistoryDataUnitsViewer.ContentsFilterListBox.HasSelectedItems() == false)
      {
        return;
      }

      this.MoveSelectedItems(
        this.HistoryDataUnitsViewer.ContentsFilterListBox.GetSelectedItems<DataUnit>(),
        this.Target.History,
        this.Target.Favorites
      );

      this.UpdateToControls();
    }

    void MoveToHistory()
    {
      if (this.FavoritesDataUnitsViewer.ContentsFilterListBox.HasSelectedItems() == false)
      {
        return;
      }

      this.MoveSelectedItems(
        this.FavoritesDataUnitsViewer.ContentsFilterListBox.GetSelectedItems<DataUnit>(),
        this.Target.Favorites,
        this.Target.History
      );

      this.UpdateToControls();
    }

    void EditFavoritesSelectedItem()
    {
      this.EditSelectedItem(this.FavoritesDataUnitsViewer);
    }

    void RemoveFavoritesSelectedItems()
    {
      if (this.FavoritesDataUnitsViewer.ContentsFilterListBox.HasSelectedItems() == false)
      {
        return;
      }

      this.RemoveSelectedItems(
        this.FavoritesDataUnitsViewer.ContentsFilterListBox.GetSelectedItems<DataUnit>(),
        this.Target.Favorites
      );

      this.UpdateToControls();
    }

    /// <summary>
    /// The selection is captured before the command picker opens; targetsFromHistory tells the
    /// command which list those items came from.
    /// </summary>
    void ShowCommandSearchForm(DataUnitsViewer dataUnitsViewer, bool targetsFromHistory)
    {
      var selectedItems = dataUnitsViewer.ContentsFilterListBox.GetSelectedItems<DataUnit>();

      using (var selectForm = new SelectForm { Text = "コマンド" })
      {
        selectForm.SetSource(this.EditCommandTable.Commands);

        if (selectForm.ShowDialog() == DialogResult.OK)
        {
          var args = new EditCommandArgs(
            this.Output,
            this.Target,
            selectedItems,
            targetsFromHistory
          );

          var command = (Command<EditCommandArgs>)selectForm.SelectedItem;
          
          // A failing command is reported in a message box and written, message then stack trace,
          // to Output; the form stays open.
          try
          {
            command.Execute(args);
          }
          catch (Exception er)
          {
            MessageBox.Show(er.Message);
            this.Output.WriteLine(er.Message);
            this.Output.WriteLine(er.StackTrace);
          }

          // The refresh runs after success and after failure alike, so it also shows any changes a
          // command made before it threw.
          this.UpdateToControls();
        }
      }
    }

    /// <summary>
    /// Putting focus in the History filter text box lets the user start filtering as soon as the
    /// form opens.
    /// </summary>
    void RepositoryEditForm_Shown(object sender, EventArgs e)
    {
      this.HistoryDataUnitsViewer.ContentsFilterListBox.FocusToTextBox();
    }

    /// <summary>
    /// The Contains check stops the same tag from being added twice when it is applied repeatedly.
    /// </summary>
    void AddTag(DataUnit dataUnit, string tag)
    {
      if (dataUnit.Tags.Contains(tag) == false)
      {
        dataUnit.Tags.Add(tag);
      }
    }

    void RemoveTag(DataUnit dataUnit, string tag)
    {
      if (dataUnit.Tags.Contains(tag))
      {
        dataUnit.Tags.Remove(tag);
      }
    }

    /// <summary>
    /// The action is called for every pair of selected item and selected tag, so 2 items and 3 tags
    /// give 6 calls; an empty selection returns before the tag picker opens, and a cancelled picker
    /// returns before anything changes.
    /// </summary>
    void SelectTagsAction(DataUnitsViewer dataUnitsViewer, Action<DataUnit, string> action)
    {
      var selectedItems = dataUnitsViewer.ContentsFilterListBox.GetSelectedItems<DataUnit>();

      if (selectedItems.Count == 0)
      {
        return;
      }

      var selectedTags = this.SelectTags();

      if (selectedTags == null)
      {
        return;
      }

      foreach (var dataUnit in selectedItems)
      {
        foreach (var tag in selectedTags)
        {
          action(dataUnit, tag);
        }
      }

      this.UpdateToControls();
    }

    /// <summary>
    /// Returns null when the dialog is cancelled, which SelectTagsAction treats differently from OK
    /// with no tags chosen; the latter yields an empty sequence, so no tags change but the views
    /// are still refreshed.
    /// </summary>
    IEnumerable<string> SelectTags()
    {
      using (var selectForm = new SelectForm { Text = "タグ選択", SelectionMode = SelectionMode.MultiExtended })
      {
        selectForm.SetSource(this.Tags);

        if (selectForm.ShowDialog() == DialogResult.OK)
        {
          return selectForm.SelectedItems.Cast<string>();
        }
      }

      return null;
    }

    /// <summary>
    /// The click handlers below only forward to the shared actions, so the toolbar, the keys and
    /// double-clicks all lead to the same behavior.
    /// </summary>
    void toolStripButtonMoveToFavorites_Click(object sender, EventArgs e)
    {
      this.MoveToFavorites();
    }

    void toolStripButtonHistoryEditSelectedItem_Click(object sender, EventArgs e)
    {
      this.EditHistorySelectedItem();
    }

    void toolStripButtonHistoryRemoveSelectedItems_Click(object sender, EventArgs e)
    {
      this.RemoveHistorySelectedItems();
    }

    void toolStripButtonFavoritesEditSelectedItem_Click(object sender, EventArgs e)
    {
      this.EditFavoritesSelectedItem();
    }

    void toolStripButtonFavoritesRemoveSelectedItems_Click(object sender, EventArgs e)
    {
      this.RemoveFavoritesSelectedItems();
    }

    /// <summary>
    /// true marks the selected items as coming from History; the Favorites handler below passes
    /// false.
    /// </summary>
    void toolStripButtonHistoryShowCommandSearchForm_Click(object sender, EventArgs e)
    {
      this.ShowCommandSearchForm(this.HistoryDataUnitsViewer, true);
    }

    void toolStripButtonFavoriteShowCommandSearchForm_Click(object sender, EventArgs e)
    {
      this.ShowCommandSearchForm(this.FavoritesDataUnitsViewer, false);
    }

    void toolStripButtonMoveToHistory_Click(object sender, EventArgs e)
    {
      this.MoveToHistory();
    }

    void toolStripButtonHistoryAddTags_Click(object sender, EventArgs e)
    {
      // AddTag and RemoveTag are passed as the per-item action, and the same SelectTagsAction
      // drives both.
      this.SelectTagsAction(this.HistoryDataUnitsViewer, this.AddTag);
    }

    void toolStripButtonHistoryRemoveTags_Click(object sender, EventArgs e)
    {
      this.SelectTagsAction(this.HistoryDataUnitsViewer, this.RemoveTag);
    }


    void toolStripButtonFavoritesAddTags_Click(object sender, EventArgs e)
    {
      this.SelectTagsAction(this.FavoritesDataUnitsViewer, this.AddTag);
    }

    void toolStripButtonFavoritesRemoveTags_Click(object sender, EventArgs e)
    {
      this.SelectTagsAction(this.FavoritesDataUnitsViewer, this.RemoveTag);
    }
  }
}
