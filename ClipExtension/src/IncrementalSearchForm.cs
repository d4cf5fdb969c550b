/*
 * Shows a searchable list of clipboard data units inside a DataUnitsViewer and lets the user copy
 * one item, copy and paste it, or run a chosen command on the whole selection. The constructor
 * builds the viewer, fills it with the given source and tags, and then pushes the stored options
 * into it. After that, search settings change only through the viewer, and its
 * SearchOptionsChanged event keeps the title and menu check marks in step. When the form hides for
 * an action or closes, the viewer's current settings are written back into the options object it
 * was given, so the caller holding that object sees the last state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using Velnelia;
using Velnelia.Collections.Specialized;
using Velnelia.Windows.Forms;
using System.Windows.Forms;
using ClipExtension.Common;
using ClipExtension.Controls;
using ClipExtension.Main;
using ClipExtension.Options;
using ClipExtension.Plugins;

namespace ClipExtension
{
	public partial class IncrementalSearchForm : Form
	{
		/// <summary>
		/// Commands offered in the command picker; the picked one is cast to
		/// Command&lt;ClipboardManipulateCommandArgs&gt; before it runs.
		/// </summary>
		private readonly CommandTable<ClipboardManipulateCommandArgs> CommandTable;

		/// <summary>
		/// Read by UpdateFromOptions at construction and written by UpdateToOptions on hide or
		/// close; also supplies the three action keys checked in ComboBoxOrListBoxKeyDown.
		/// </summary>
		private readonly IncrementalSearchFormOptions Options;

		private IMessageOutput Output
		{
			get;
			set;
		}

		private ClipboardManipulator ClipboardManipulator
		{
			get;
			set;
		}

		/// <summary>
		/// Created in InitializeControls rather than by the designer; the null-forgiving
		/// initializer only covers the gap until the constructor runs.
		/// </summary>
		private DataUnitsViewer DataUnitsViewer=null!;

		public IncrementalSearchForm(
			IMessageOutput output,
			ClipboardManipulator clipboardManipulator,
			IncrementalSearchFormOptions options,
			IEnumerable<DataUnit> source,
			CommandTable<ClipboardManipulateCommandArgs> commandTable,
			List<string> tags)
		{
			// Must come first, because every later step dereferences DataUnitsViewer, which
			// InitializeControls creates.
			InitializeControls();

			this.Options = options;

			this.CommandTable = commandTable;

			this.Output = output;

			this.ClipboardManipulator = clipboardManipulator;

			this.DataUnitsViewer.ContentsFilterListBox.SetSource(source);
			this.DataUnitsViewer.ContentsFilterListBox.ListBoxDoubleClick += new EventHandler(ContentsFilterListBox_ListBoxDoubleClick);

			this.DataUnitsViewer.TagsLabeledComboBox.ComboBox.Items.AddRange(tags.ToArray());

			// The options panel always starts collapsed; unlike the information panel, its state
			// is never saved to Options.
			this.DataUnitsViewer.OptionsPanelCollapsed = true;

			// Without Migemo the menu item is disabled, but UpdateFromOptions still passes a
			// stored Migemo mode to the viewer.
			if (!this.DataUnitsViewer.HasMigemo)
			{
				this.MigemoToolStripMenuItem.Enabled = false;
			}

			// Runs before the SearchOptionsChanged subscription, so its setter calls cannot reach
			// this form's handler; it refreshes the title and menus itself at its end instead.
			UpdateFromOptions();

			// From here on, every change the viewer raises refreshes the title and the check
			// marks.
			this.DataUnitsViewer.SearchOptionsChanged += new EventHandler<EventArgs>(DataUnitsViewerSearchOptionsChanged);
		}

		private void DataUnitsViewerSearchOptionsChanged(object? sender, EventArgs e)
		{
			UpdateTextAndToolStripItems();
		}

		/// <summary>
		/// Double-clicking an item does the same as the copy-and-paste key.
		/// </summary>
		private void ContentsFilterListBox_ListBoxDoubleClick(object? sender, EventArgs e)
		{
			CopyAndPaste();
		}

		/// <summary>
		/// Copies the viewer's current settings into Options; colors and font are only read from
		/// Options, never written back.
		/// </summary>
		private void UpdateToOptions()
		{
			this.Options.MaxShowItemCount = this.DataUnitsViewer.ContentsFilterListBox.MaxShowItemCount;
			this.Options.InformationPanelCollapsed = this.DataUnitsViewer.InformationPanelCollapsed;
			this.Options.SearchMode = this.DataUnitsViewer.SearchMode;
			this.Options.FirstMatching = this.DataUnitsViewer.FirstMatching;
			this.Options.CaseSensitive = this.DataUnitsViewer.CaseSensitive;
		}

		/// <summary>
		/// Each control gets its own clone of the options font, so none of them shares the Font
		/// instance held by Options.
		/// </summary>
		private void UpdateFromOptions()
		{
			this.DataUnitsViewer.ContentsFilterListBox.TextBackColor = this.Options.BackColor;
			this.DataUnitsViewer.ContentsFilterListBox.TextForeColor = this.Options.ForeColor;
			this.DataUnitsViewer.ContentsFilterListBox.Font = (Font)this.Options.Font.Clone();

			this.DataUnitsViewer.TagsLabeledComboBox.ComboBox.BackColor = this.Options.BackColor;
			this.DataUnitsViewer.TagsLabeledComboBox.ComboBox.ForeColor = this.Options.ForeColor;
			this.DataUnitsViewer.TagsLabeledComboBox.ComboBox.Font = (Font)this.Options.Font.Clone();

			this.DataUnitsViewer.InformationTextBox.BackColor = this.Options.BackColor;
			this.DataUnitsViewer.InformationTextBox.ForeColor = this.Options.ForeColor;
			this.DataUnitsViewer.InformationTextBox.Font = (Font)this.Options.Font.Clone();

			this.DataUnitsViewer.ContentsFilterListBox.MaxShowItemCount = Options.MaxShowItemCount;
			this.DataUnitsViewer.InformationPanelCollapsed = Options.InformationPanelCollapsed;
			this.DataUnitsViewer.SearchMode = Options.SearchMode;
			this.DataUnitsViewer.FirstMatching = Options.FirstMatching;
			this.DataUnitsViewer.CaseSensitive = Options.CaseSensitive;

			// Called directly because, during construction, the SearchOptionsChanged subscription
			// does not exist yet.
			UpdateTextAndToolStripItems();
		}

		private void InitializeControls()
		{
			InitializeComponent();

			this.DataUnitsViewer = new DataUnitsViewer()
			{
				Dock = DockStyle.Fill
			};

			this.Controls.Add(this.DataUnitsViewer);
			// Child index 0 puts the viewer at the front of the z-order; docking is laid out in
			// reverse z-order, so the menu strip, which docks to the top by default, keeps the top
			// edge and the filled viewer takes the space below it.
			this.Controls.SetChildIndex(this.DataUnitsViewer, 0);

			// One handler serves the list, the filter text box and the tag combo box, so the
			// action keys work wherever focus is inside the viewer.
			DataUnitsViewer.ContentsFilterListBox.ListBoxKeyDown += new KeyEventHandler(ComboBoxOrListBoxKeyDown);
			DataUnitsViewer.ContentsFilterListBox.TextBoxKeyDown += new KeyEventHandler(ComboBoxOrListBoxKeyDown);

			// Allows several items to be selected for the command picker; Copy and CopyAndPaste
			// act only when GetOnlyOneSelectedItem returns an item.
			DataUnitsViewer.ContentsFilterListBox.SelectionMode = SelectionMode.MultiExtended;

			DataUnitsViewer.TagsLabeledComboBox.ComboBox.KeyDown += new KeyEventHandler(ComboBoxOrListBoxKeyDown);
		}

		/// <summary>
		/// Compares the full KeyData, modifiers included, against each configured key in turn; the
		/// first match suppresses the keystroke so the focused control does not also handle it. For
		/// example, with CopyKey set to Ctrl+C, pressing Ctrl+Shift+C matches nothing and passes
		/// through.
		/// </summary>
		private void ComboBoxOrListBoxKeyDown(object? sender, KeyEventArgs e)
		{
			if (e.KeyData == Options.CopyAndPasteKey)
			{
				e.SuppressKeyPress = true;
				CopyAndPaste();
				return;
			}
			if (e.KeyData == Options.CopyKey)
			{
				e.SuppressKeyPress = true;
				Copy();
				return;
			}
			if (e.KeyData == Options.ShowCommandSearchFormKey)
			{
				e.SuppressKeyPress = true;
				ShowCommandSearchForm();
				return;
			}
		}

		private void ShowCommandSearchForm()
		{
			// With nothing selected, the method returns before hiding, so the form stays visible.
			if(!DataUnitsViewer.ContentsFilterListBox.HasSelectedItems())
			{
				return;
			}

			HideAndUpdateToOptions();

			// The selection is read after hiding and is passed as a list to every command through
			// ClipboardManipulateCommandArgs.
			var list = DataUnitsViewer.ContentsFilterListBox.GetSelectedItems<DataUnit>();

			using var form = new SelectForm() { Text = "コマンド" };
			form.SetSource(CommandTable.Commands);

			if (form.ShowDialog() == DialogResult.OK)
			{
				System.Threading.Thread.Sleep(50);

				var args = new ClipboardManipulateCommandArgs(Output, ClipboardManipulator, list);

				// Only the first picked command runs.
				var command = (Command<ClipboardManipulateCommandArgs>)form.SelectedItems[0];

				// A failing command is reported in a message box and also written to Output with
				// its stack trace; the form stays hidden.
				try
				{
					command.Execute(args);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
					Output.WriteLine(ex.Message);
					Output.WriteLine(ex.StackTrace);
				}
			}
		}

		/// <summary>
		/// Options are saved here because hiding does not raise FormClosed, so
		/// IncrementalSearchForm_FormClosed would not save them.
		/// </summary>
		private void HideAndUpdateToOptions()
		{
			this.Hide();
			UpdateToOptions();
		}

		private void Copy()
		{
			// A null result means there is nothing to copy, and the form stays open.
			var item = (DataUnit?)DataUnitsViewer.ContentsFilterListBox.GetOnlyOneSelectedItem();

			if (item != null)
			{
				HideAndUpdateToOptions();
				ClipboardManipulator.Copy(item);
			}
		}

		private void CopyAndPaste()
		{
			var item = (DataUnit?)DataUnitsViewer.ContentsFilterListBox.GetOnlyOneSelectedItem();

			if (item != null)
			{
				// The form is hidden before the manipulator copies and pastes.
				HideAndUpdateToOptions();
				ClipboardManipulator.CopyAndPaste(item);
			}
		}

		/// <summary>
		/// Shown fires once, when the form is first displayed, and puts the caret in the filter box
		/// so typing starts filtering at once.
		/// </summary>
		private void IncrementalSearchForm_Shown(object? sender, EventArgs e)
		{
			DataUnitsViewer.ContentsFilterListBox.FocusToTextBox();
		}

		/// <summary>
		/// KeyPreview is set in the designer, so these shortcuts reach the form before the focused
		/// child: Ctrl+F goes to the filter box, Ctrl+T to the tags, and Ctrl+L to the list.
		/// </summary>
		private void IncrementalSearchForm_KeyDown(object? sender, KeyEventArgs e)
		{
			if (e.KeyData.Equals(Keys.F | Keys.Control))
			{
				e.SuppressKeyPress = true;

				DataUnitsViewer.ContentsFilterListBox.FocusToTextBox();

				return;
			}
			if (e.KeyData.Equals(Keys.T | Keys.Control))
			{
				e.SuppressKeyPress = true;

				DataUnitsViewer.TagsLabeledComboBox.ComboBox.Focus();

				return;
			}
			if (e.KeyData.Equals(Keys.L | Keys.Control))
			{
				e.SuppressKeyPress = true;

				DataUnitsViewer.ContentsFilterListBox.FocusToListBox();
			}
		}

		/// <summary>
		/// Closing saves settings the same way hiding does.
		/// </summary>
		private void IncrementalSearchForm_FormClosed(object? sender, FormClosedEventArgs e)
		{
			UpdateToOptions();
		}

		private void UpdateTextAndToolStripItems()
		{
			// The window title is whatever the viewer's ToString returns.
			this.Text = DataUnitsViewer.ToString();

			// All three mode items are cleared first, so at most one is checked; a mode other than
			// these three leaves none checked.
			this.NormalToolStripMenuItem.Checked = false;
			this.RegexToolStripMenuItem.Checked = false;
			this.MigemoToolStripMenuItem.Checked = false;

			if (DataUnitsViewer.SearchMode == SearchMode.Normal)
			{
				NormalToolStripMenuItem.Checked = true;
			}
			else if (DataUnitsViewer.SearchMode == SearchMode.Regex)
			{
				RegexToolStripMenuItem.Checked = true;
			}
			else if (DataUnitsViewer.SearchMode == SearchMode.Migemo)
			{
				MigemoToolStripMenuItem.Checked = true;
			}

			// Case sensitivity is disabled in Migemo mode, but its check mark still shows the
			// stored value.
			this.CaseSensitiveToolStripMenuItem.Enabled = !this.DataUnitsViewer.SearchMode.Equals(SearchMode.Migemo);

			this.FirstMatchingToolStripMenuItem.Checked = this.DataUnitsViewer.FirstMatching;
			this.CaseSensitiveToolStripMenuItem.Checked = this.DataUnitsViewer.CaseSensitive;
		}

		/// <summary>
		/// No menu item tracks this panel's state, so nothing else is refreshed here.
		/// </summary>
		private void ToggleInformationPanelToolStripMenuItem_Click(object? sender, EventArgs e)
		{
			DataUnitsViewer.InformationPanelCollapsed = !DataUnitsViewer.InformationPanelCollapsed;
		}

		/// <summary>
		/// The mode handlers only set the viewer; the title and check marks refresh when the viewer
		/// raises SearchOptionsChanged.
		/// </summary>
		private void NormalToolStripMenuItem_Click(object? sender, EventArgs e)
		{
			DataUnitsViewer.SearchMode = SearchMode.Normal;
		}

		private void RegexToolStripMenuItem_Click(object? sender, EventArgs e)
		{
			DataUnitsViewer.SearchMode = SearchMode.Regex;
		}

		private void MigemoToolStripMenuItem_Click(object? sender, EventArgs e)
		{
			DataUnitsViewer.SearchMode = SearchMode.Migemo;
		}

		/// <summary>
		/// Toggles flip the viewer's current value rather than reading the menu's check mark.
		/// </summary>
		private void FirstMatchingToolStripMenuItem_Click(object? sender, EventArgs e)
		{
			DataUnitsViewer.FirstMatching = !DataUnitsViewer.FirstMatching;
		}

		private void CaseSensitiveToolStripMenuItem_Click(object? sender, EventArgs e)
		{
			DataUnitsViewer.CaseSensitive = !DataUnitsViewer.CaseSensitive;
		}
	}
}
