/*
 * A search panel that filters a list of DataUnit entries and shows details of the one selected
 * entry. The filter uses the list's filter text, the tag box text and the search options: the mode
 * (Normal, Regex or Migemo), prefix matching and case sensitivity. Changing an option refilters
 * the list, either through OnSearchOptionsChanged or directly from the tag box. Just before each
 * filtering pass, the list box raises MatchedItemsUpdating, and the handler loads the current
 * inputs into the shared MatchedItemPredicater. ItemComparer orders the matches by most recent
 * use, then by text, and IsMatchedItemArgs holds the per-pass inputs as collections that are never
 * null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ClipExtension.Common;
using Velnelia.Windows.Forms;

namespace ClipExtension.Controls {
    public class DataUnitsViewer : UserControl {
        /// <summary>
        /// A Windows line break, which the multiline information TextBox displays as a new line.
        /// </summary>
        const string NewLine = "\r\n";

        #region 宣言

        /// <summary>
        /// Created in InitializeEtc and shared with ContentsFilterListBox, which uses it to test
        /// each item; it also reports whether Migemo is available.
        /// </summary>
        MatchedItemPredicater MatchedItemPredicater;

        IContainer components;
        TableLayoutPanel RootTableLayoutPanel;
        SplitContainer SplitContainer1;
        SplitContainer LeftSplitContainer;
        CheckBox CaseSensitiveCheckBox;
        CheckBox FirstMatchingCheckBox;
        GroupBox SearchModeGroupBox;
        RadioButton MigemoRadioButton;
        RadioButton RegexRadioButton;
        RadioButton NormalRadioButton;
        TableLayoutPanel LeftTableLayoutPanel;
        GroupBox EtcGroupBox;
        ContextMenuStrip EditContextMenuStrip;
        ToolStripMenuItem toolStripMenuItem2;
        ToolStripMenuItem toolStripMenuItem1;
        ToolStripMenuItem toolStripMenuItem3;
        /// <summary>
        /// These three child controls are public, so code outside this control can fill the list,
        /// read the tag text or write the information text directly.
        /// </summary>
        public LabeledComboBox TagsLabeledComboBox;
        public FilterListBox ContentsFilterListBox;
        public TextBox InformationTextBox;

        #endregion

        /// <summary>
        /// InitializeComponent must run first, because InitializeEtc wires handlers onto the child
        /// controls it creates.
        /// </summary>
        public DataUnitsViewer() {
            this.InitializeComponent();
            this.InitializeEtc();
        }

        #region プロパティ

        /// <summary>
        /// Hides the upper pane of LeftSplitContainer, which holds the search mode and option
        /// groups.
        /// </summary>
        [Category("Layout"), Browsable(true)]
        public bool OptionsPanelCollapsed {
            get { return this.LeftSplitContainer.Panel1Collapsed; }
            set { this.LeftSplitContainer.Panel1Collapsed = value; }
        }

        /// <summary>
        /// Hides the right pane, which holds InformationTextBox.
        /// </summary>
        [Category("Layout"), Browsable(true)]
        public bool InformationPanelCollapsed {
            get { return this.SplitContainer1.Panel2Collapsed; }
            set { this.SplitContainer1.Panel2Collapsed = value; }
        }

        /// <summary>
        /// Setting this changes the check box, so CheckedChanged refilters the list, but only when
        /// the value actually differs.
        /// </summary>
        [Category("Behavior"), Browsable(true)]
        public bool FirstMatching {
            get { return this.FirstMatchingCheckBox.Checked; }
            set { this.FirstMatchingCheckBox.Checked = value; }
        }

        [Category("Behavior"), Browsable(true)]
        public bool CaseSensitive {
            get { return this.CaseSensitiveCheckBox.Checked; }
            set { this.CaseSensitiveCheckBox.Checked = value; }
        }

        /// <summary>
        /// The value is read from and written to the radio buttons, so no field holds the mode.
        /// </summary>
        [Category("Behavior"), Browsable(true), DefaultValue(SearchMode.Normal)]
        public SearchMode SearchMode {
            get { return this.GetSearchMode(); }
            set { this.SetSearchMode(value); }
        }

        /// <summary>
        /// Reads from the predicater, so it can be used only once the constructor has finished.
        /// </summary>
        public bool HasMigemo {
            get { return this.MatchedItemPredicater.HasMigemo; }
        }

        #endregion

        #region	イベント処理

        void ComboBox_KeyDown(object sender, KeyEventArgs e) {
            // Ctrl+A is consumed here so the combo box selects its own text instead of passing the
            // key on.
            if (e.KeyData == (Keys.A | Keys.Control)) {
                e.SuppressKeyPress = true;
                this.TagsLabeledComboBox.ComboBox.SelectAll();
            }
        }

        /// <summary>
        /// Shared by the filter text box, the list and the tag box, so Ctrl+Shift+A selects every
        /// listed entry from any of them.
        /// </summary>
        void TextBoxOrComboBoxOrListBoxKeyDown(object sender, KeyEventArgs e) {
            if (e.KeyData == (Keys.A | Keys.Shift | Keys.Control)) {
                e.SuppressKeyPress = true;
                this.ContentsFilterListBox.SelectAllItems();
            }
        }

        void SetSearchMode(SearchMode value) {
            switch (value) {
                case SearchMode.Normal:
                    this.NormalRadioButton.Checked = true;
                    break;
                case SearchMode.Regex:
                    this.RegexRadioButton.Checked = true;
                    break;
                case SearchMode.Migemo:
                    // When no Migemo engine is loaded, a request for Migemo falls back to Normal,
                    // so the getter never reports a mode that cannot run.
                    if (this.MatchedItemPredicater.HasMigemo == false) {
                        this.NormalRadioButton.Checked = true;
                        break;
                    }
                    this.MigemoRadioButton.Checked = true;
                    break;
            }
            // This raises the change even when the radio buttons already raised it through
            // CheckedChanged, so setting the mode can refilter twice.
            this.OnSearchOptionsChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Migemo is checked first, then Regex, and any other state, including no button checked,
        /// reports Normal.
        /// </summary>
        SearchMode GetSearchMode() {
            if (MigemoRadioButton.Checked) {
                return SearchMode.Migemo;
            }
            if (RegexRadioButton.Checked) {
                return SearchMode.Regex;
            }
            return SearchMode.Normal;
        }

        [Browsable(true)]
        public event EventHandler<EventArgs> SearchOptionsChanged;

		/// <summary>
		/// Subscribers are notified first, then the list is refiltered with the new options.
		/// </summary>
		protected virtual void OnSearchOptionsChanged(EventArgs e) {
			if (this.SearchOptionsChanged != null) {
				this.SearchOptionsChanged(this, e);
			}
			this.ContentsFilterListBox.UpdateMatchedItems();
		}

		#endregion

		#region 自由メソッド

		void InitializeEtc() {
			// This runs before MatchedItemPredicater is assigned, so SetSearchMode must not reach
			// the Migemo case here; Normal never touches the predicater.
			this.SearchMode = SearchMode.Normal;
			// The predicater must exist before it is handed to the list box and before HasMigemo
			// is read below.
			this.MatchedItemPredicater = new MatchedItemPredicater();
			// When the selection changes, the information pane is rebuilt.
			this.ContentsFilterListBox.SelectedIndexChanged += new EventHandler(ContentsFilterListBox_SelectedIndexChanged);
			// The filter arguments are captured just before each filtering pass, so the predicater
			// sees the current text, tags and options together.
			this.ContentsFilterListBox.MatchedItemsUpdating += new EventHandler<EventArgs>(ContentsFilterListBox_MatchedItemsUpdating);
			// Each filtering pass checks items through the predicater and sorts the matches with
			// ItemComparer.
			this.ContentsFilterListBox.SetMatchedItemPredicater(this.MatchedItemPredicater);
			this.ContentsFilterListBox.SetMatchedItemComparer(new ItemComparer());
			this.ContentsFilterListBox.ListBoxKeyDown += new KeyEventHandler(TextBoxOrComboBoxOrListBoxKeyDown);
			this.ContentsFilterListBox.TextBoxKeyDown += new KeyEventHandler(TextBoxOrComboBoxOrListBoxKeyDown);
			// The tag box gets both key handlers: Ctrl+Shift+A selects every listed entry, while
			// Ctrl+A selects the tag text.
			this.TagsLabeledComboBox.ComboBox.KeyDown += new KeyEventHandler(TextBoxOrComboBoxOrListBoxKeyDown);
			// TextChanged fires on every edit of the tag text, so the list refilters as the user
			// types.
			this.TagsLabeledComboBox.ComboBox.TextChanged += new EventHandler(TagsChanged);
			this.TagsLabeledComboBox.ComboBox.KeyDown += new KeyEventHandler(ComboBox_KeyDown);
			// The Migemo button stays disabled when no engine is available, matching the fallback
			// in SetSearchMode.
			if (this.MatchedItemPredicater.HasMigemo == false) {
				this.MigemoRadioButton.Enabled = false;
			}
		}

		/// <summary>
		/// The tag box text is passed as a single raw string, together with the mode and flags as
		/// they stand at this moment.
		/// </summary>
		void ContentsFilterListBox_MatchedItemsUpdating(object sender, EventArgs e) {
			/* フィルタリングする前に、IsMatchedItemにやらせたい処理がある */
			this.MatchedItemPredicater.PrepareIsMatchedItemArgs(this.ContentsFilterListBox.FilterText,
			                                                    this.TagsLabeledComboBox.ComboBox.Text,
			                                                    this.SearchMode,
			                                                    this.FirstMatching,
			                                                    this.CaseSensitive);
		}

		void ContentsFilterListBox_SelectedIndexChanged(object sender, EventArgs e) {
			this.UpdateInformation();
		}

		void UpdateInformation() {
			// Null means nothing or more than one entry is selected; the information pane is then
			// cleared.
			var selectedItem = (DataUnit)this.ContentsFilterListBox.GetOnlyOneSelectedItem();
			if (selectedItem == null) {
				this.InformationTextBox.Text = string.Empty;
				return;
			}
			this.InformationTextBox.Text = this.GetInformation(selectedItem);
		}

		/// <summary>
		/// For example, an entry whose text is "abc" with tags x and y yields
		/// "abc\r\n\r\nタグ:\r\nx\r\ny".
		/// </summary>
		string GetInformation(DataUnit selectedItem) {
			var sb = new StringBuilder();
			sb.Append(selectedItem.ToString());
			// Entries with no tags show only their text, with no blank line or tag header.
			if (selectedItem.Tags.Count == 0) {
				return sb.ToString();
			}
			sb.Append(NewLine);
			sb.Append(NewLine);
			sb.Append("タグ:");
			sb.Append(NewLine);
			// Tags are listed one per line under the header, after one blank line.
			sb.Append(string.Join(NewLine, selectedItem.Tags));
			return sb.ToString();
		}

		/// <summary>
		/// Normal and Regex share this handler. Switching between them raises CheckedChanged on
		/// both the button being cleared and the one being checked, so one switch can refilter
		/// twice.
		/// </summary>
		void NormalAndRegexRadioButton_CheckedChanged(object sender, EventArgs e) {
			OnSearchOptionsChanged(EventArgs.Empty);
		}

		/// <summary>
		/// This also runs when Migemo is cleared, which re-enables the case check box.
		/// </summary>
		void MigemoRadioButton_CheckedChanged(object sender, EventArgs e) {
			// Case sensitivity is disabled while Migemo is checked, and ToString leaves it out of
			// the summary for the same mode.
			this.CaseSensitiveCheckBox.Enabled = this.MigemoRadioButton.Checked == false;
			this.OnSearchOptionsChanged(EventArgs.Empty);
		}

		/// <summary>
		/// Both option check boxes share this handler.
		/// </summary>
		void CheckBox_CheckedChanged(object sender, EventArgs e) {
			this.OnSearchOptionsChanged(EventArgs.Empty);
		}

		/// <summary>
		/// A tag edit refilters without raising SearchOptionsChanged, so subscribers hear only of
		/// mode and check box changes.
		/// </summary>
		void TagsChanged(object sender, EventArgs e) {
			this.ContentsFilterListBox.UpdateMatchedItems();
		}

		/// <summary>
		/// Builds a short summary of the active search options, such as the mode followed by the
		/// prefix and case flags.
		/// </summary>
		public override string ToString() {
			var sb = new StringBuilder();
			switch (this.SearchMode) {
				case SearchMode.Normal:
					sb.Append("通常");
					break;
				case SearchMode.Regex:
					sb.Append("正規表現");
					break;
				case SearchMode.Migemo:
					sb.Append("Migemo");
					break;
				default:
					// Reached only if SearchMode holds a value outside the three handled cases.
					throw new ArgumentOutOfRangeException();
			}
			// For example, Regex with both flags set gives "正規表現, 先頭一致, 大文字・小文字の区別", while Migemo
			// with both set gives "Migemo, 先頭一致".
			if (this.FirstMatching) {
				sb.Append(", 先頭一致");
			}
			if (this.CaseSensitive && this.SearchMode != SearchMode.Migemo) {
				sb.Append(", 大文字・小文字の区別");
			}
			return sb.ToString();
		}
		#endregion

        /// <summary>
        /// The components container holds EditContextMenuStrip; the child controls are disposed by
        /// the base class through its Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout is built inside matched Suspend/Resume calls. The check box and radio button
        /// handlers are wired here, so they are already live when InitializeEtc sets the search
        /// mode.
        /// </summary>
        void InitializeComponent() {
            this.components = new Container();
            this.RootTableLayoutPanel = new TableLayoutPanel();
            this.SplitContainer1 = new SplitContainer();
            this.LeftSplitContainer = new SplitContainer();
            this.EtcGroupBox = new GroupBox();
            this.FirstMatchingCheckBox = new CheckBox();
            this.CaseSensitiveCheckBox = new CheckBox();
            this.SearchModeGroupBox = new GroupBox();
            this.MigemoRadioButton = new RadioButton();
            this.RegexRadioButton = new RadioButton();
            this.NormalRadioButton = new RadioButton();
            this.LeftTableLayoutPanel = new TableLayoutPanel();
            this.ContentsFilterListBox = new FilterListBox();
            this.TagsLabeledComboBox = new LabeledComboBox();
            this.InformationTextBox = new TextBox();
            this.EditContextMenuStrip = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.RootTableLayoutPanel.SuspendLayout();
            ((ISupportInitialize)(this.SplitContainer1)).BeginInit();
            this.SplitContainer1.Panel1.SuspendLayout();
            this.SplitContainer1.Panel2.SuspendLayout();
            this.SplitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.LeftSplitContainer)).BeginInit();
            this.LeftSplitContainer.Panel1.SuspendLayout();
            this.LeftSplitContainer.Panel2.SuspendLayout();
            this.LeftSplitContainer.SuspendLayout();
            this.EtcGroupBox.SuspendLayout();
            this.SearchModeGroupBox.SuspendLayout();
            this.LeftTableLayoutPanel.SuspendLayout();
            this.EditContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            //
            // RootTableLayoutPanel
            //
            this.RootTableLayoutPanel.ColumnCount = 1;
            this.RootTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.RootTableLayoutPanel.Controls.Add(this.SplitContainer1, 0, 0);
            this.RootTableLayoutPanel.Dock = DockStyle.Fill;
            this.RootTableLayoutPanel.Location = new Point(0, 0);
            this.RootTableLayoutPanel.Name = "RootTableLayoutPanel";
            this.RootTableLayoutPanel.RowCount = 1;
            this.RootTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.RootTableLayoutPanel.Size = new Size(888, 510);
            this.RootTableLayoutPanel.TabIndex = 0;
            //
            // SplitContainer1
            //
            this.SplitContainer1.Dock = DockStyle.Fill;
            this.SplitContainer1.Location = new Point(3, 3);
            this.SplitContainer1.Name = "SplitContainer1";
            this.SplitContainer1.Panel1.Controls.Add(this.LeftSplitContainer);
            this.SplitContainer1.Panel2.Controls.Add(this.InformationTextBox);
            this.SplitContainer1.Size = new Size(882, 504);
            this.SplitContainer1.SplitterDistance = 499;
            this.SplitContainer1.TabIndex = 0;
            this.SplitContainer1.TabStop = false;
            //
            // LeftSplitContainer
            //
            this.LeftSplitContainer.Dock = DockStyle.Fill;
            this.LeftSplitContainer.FixedPanel = FixedPanel.Panel1;
            this.LeftSplitContainer.Location = new Point(0, 0);
            this.LeftSplitContainer.Name = "LeftSplitContainer";
            this.LeftSplitContainer.Orientation = Orientation.Horizontal;
            this.LeftSplitContainer.Panel1.Controls.Add(this.EtcGroupBox);
            this.LeftSplitContainer.Panel1.Controls.Add(this.SearchModeGroupBox);
            this.LeftSplitContainer.Panel2.Controls.Add(this.LeftTableLayoutPanel);
            this.LeftSplitContainer.Size = new Size(499, 504);
            this.LeftSplitContainer.SplitterDistance = 116;
            this.LeftSplitContainer.TabIndex = 0;
            this.LeftSplitContainer.TabStop = false;
            //
            // EtcGroupBox
            //
            this.EtcGroupBox.Controls.Add(this.FirstMatchingCheckBox);
            this.EtcGroupBox.Controls.Add(this.CaseSensitiveCheckBox);
            this.EtcGroupBox.Location = new Point(13, 63);
            this.EtcGroupBox.Name = "EtcGroupBox";
            this.EtcGroupBox.Size = new Size(293, 43);
            this.EtcGroupBox.TabIndex = 1;
            this.EtcGroupBox.TabStop = false;
            this.EtcGroupBox.Text = "その他";
            //
            // FirstMatchingCheckBox
            //
            this.FirstMatchingCheckBox.AutoSize = true;
            this.FirstMatchingCheckBox.Location = new Point(10, 18);
            this.FirstMatchingCheckBox.Name = "FirstMatchingCheckBox";
            this.FirstMatchingCheckBox.Size = new Size(83, 16);
            this.FirstMatchingCheckBox.TabIndex = 0;
            this.FirstMatchingCheckBox.Text = "先頭一致(&I)";
            this.FirstMatchingCheckBox.UseVisualStyleBackColor = true;
            this.FirstMatchingCheckBox.CheckedChanged += new EventHandler(this.CheckBox_CheckedChanged);
            //
            // CaseSensitiveCheckBox
            //
            this.CaseSensitiveCheckBox.AutoSize = true;
            this.CaseSensitiveCheckBox.Location = new Point(115, 18);
            this.CaseSensitiveCheckBox.Name = "CaseSensitiveCheckBox";
            this.CaseSensitiveCheckBox.Size = new Size(151, 16);
            this.CaseSensitiveCheckBox.TabIndex = 1;
            this.CaseSensitiveCheckBox.Text = "大文字・小文字の区別(&S)";
            this.CaseSensitiveCheckBox.UseVisualStyleBackColor = true;
            this.CaseSensitiveCheckBox.CheckedChanged += new EventHandler(this.CheckBox_CheckedChanged);
            //
            // SearchModeGroupBox
            //
            this.SearchModeGroupBox.Controls.Add(this.MigemoRadioButton);
            this.SearchModeGroupBox.Controls.Add(this.RegexRadioButton);
            this.SearchModeGroupBox.Controls.Add(this.NormalRadioButton);
            this.SearchModeGroupBox.Location = new Point(13, 12);
            this.SearchModeGroupBox.Name = "SearchModeGroupBox";
            this.SearchModeGroupBox.Size = new Size(293, 45);
            this.SearchModeGroupBox.TabIndex = 0;
            this.SearchModeGroupBox.TabStop = false;
            this.SearchModeGroupBox.Text = "検索モード";
            //
            // MigemoRadioButton
            //
            this.MigemoRadioButton.AutoSize = true;
            this.MigemoRadioButton.Location = new Point(172, 18);
            this.MigemoRadioButton.Name = "MigemoRadioButton";
            this.MigemoRadioButton.Size = new Size(79, 16);
            this.MigemoRadioButton.TabIndex = 2;
            this.MigemoRadioButton.TabStop = true;
            this.MigemoRadioButton.Text = "Migemo(&M)";
            this.MigemoRadioButton.UseVisualStyleBackColor = true;
            this.MigemoRadioButton.CheckedChanged += new EventHandler(this.MigemoRadioButton_CheckedChanged);
            //
            // RegexRadioButton
            //
            this.RegexRadioButton.AutoSize = true;
            this.RegexRadioButton.Location = new Point(79, 18);
            this.RegexRadioButton.Name = "RegexRadioButton";
            this.RegexRadioButton.Size = new Size(87, 16);
            this.RegexRadioButton.TabIndex = 1;
            this.RegexRadioButton.TabStop = true;
            this.RegexRadioButton.Text = "正規表現(&R)";
            this.RegexRadioButton.UseVisualStyleBackColor = true;
            this.RegexRadioButton.CheckedChanged += new EventHandler(this.NormalAndRegexRadioButton_CheckedChanged);
            //
            // NormalRadioButton
            //
            this.NormalRadioButton.AutoSize = true;
            this.NormalRadioButton.Location = new Point(10, 18);
            this.NormalRadioButton.Name = "NormalRadioButton";
            this.NormalRadioButton.Size = new Size(63, 16);
            this.NormalRadioButton.TabIndex = 0;
            this.NormalRadioButton.TabStop = true;
            this.NormalRadioButton.Text = "通常(&N)";
            this.NormalRadioButton.UseVisualStyleBackColor = true;
            this.NormalRadioButton.CheckedChanged += new EventHandler(this.NormalAndRegexRadioButton_CheckedChanged);
            //
            // LeftTableLayoutPanel
            //
            this.LeftTableLayoutPanel.ColumnCount = 1;
            this.LeftTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.LeftTableLayoutPanel.Controls.Add(this.ContentsFilterListBox, 0, 1);
            this.LeftTableLayoutPanel.Controls.Add(this.TagsLabeledComboBox, 0, 0);
            this.LeftTableLayoutPanel.Dock = DockStyle.Fill;
            this.LeftTableLayoutPanel.Location = new Point(0, 0);
            this.LeftTableLayoutPanel.Name = "LeftTableLayoutPanel";
            this.LeftTableLayoutPanel.RowCount = 2;
            this.LeftTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 44F));
            this.LeftTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.LeftTableLayoutPanel.Size = new Size(499, 384);
            this.LeftTableLayoutPanel.TabIndex = 0;
            //
            // ContentsFilterListBox
            //
            this.ContentsFilterListBox.Dock = DockStyle.Fill;
            this.ContentsFilterListBox.FilterText = "";
            this.ContentsFilterListBox.HorizontalExtent = 0;
            this.ContentsFilterListBox.HorizontalScrollbar = false;
            this.ContentsFilterListBox.ListBoxContextMenuStrip = null;
            this.ContentsFilterListBox.Location = new Point(3, 47);
            this.ContentsFilterListBox.MaxShowItemCount = 0;
            this.ContentsFilterListBox.Name = "ContentsFilterListBox";
            this.ContentsFilterListBox.SelectedText = "";
            this.ContentsFilterListBox.SelectionMode = SelectionMode.MultiExtended;
            this.ContentsFilterListBox.Size = new Size(493, 334);
            this.ContentsFilterListBox.TabIndex = 1;
            this.ContentsFilterListBox.TextBackColor = SystemColors.Window;
            this.ContentsFilterListBox.TextBoxContextMenuStrip = null;
            this.ContentsFilterListBox.TextBoxImeMode = ImeMode.NoControl;
            this.ContentsFilterListBox.TextForeColor = SystemColors.WindowText;
            //
            // TagsLabeledComboBox
            //
            this.TagsLabeledComboBox.ComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.TagsLabeledComboBox.ComboBox.Dock = DockStyle.Fill;
            this.TagsLabeledComboBox.ComboBox.Location = new Point(3, 15);
            this.TagsLabeledComboBox.ComboBox.Name = "";
            this.TagsLabeledComboBox.ComboBox.Size = new Size(487, 20);
            this.TagsLabeledComboBox.ComboBox.TabIndex = 1;
            this.TagsLabeledComboBox.Dock = DockStyle.Fill;
            this.TagsLabeledComboBox.Location = new Point(3, 3);
            this.TagsLabeledComboBox.Name = "TagsLabeledComboBox";
            this.TagsLabeledComboBox.Size = new Size(493, 38);
            this.TagsLabeledComboBox.TabIndex = 0;
            this.TagsLabeledComboBox.TitleAnchor = AnchorStyles.Left;
            this.TagsLabeledComboBox.TitleBackColor = SystemColors.Control;
            this.TagsLabeledComboBox.TitleDock = DockStyle.None;
            this.TagsLabeledComboBox.TitleFont = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.TagsLabeledComboBox.TitleForeColor = SystemColors.ControlText;
            this.TagsLabeledComboBox.TitleText = "タグ(&T)";
            //
            // InformationTextBox
            //
            this.InformationTextBox.Dock = DockStyle.Fill;
            this.InformationTextBox.Location = new Point(0, 0);
            this.InformationTextBox.Multiline = true;
            this.InformationTextBox.Name = "InformationTextBox";
            this.InformationTextBox.ReadOnly = true;
            this.InformationTextBox.ScrollBars = ScrollBars.Vertical;
            this.InformationTextBox.Size = new Size(379, 504);
            this.InformationTextBox.TabIndex = 0;
            //
            // EditContextMenuStrip
            //
            this.EditContextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.EditContextMenuStrip.Name = "EditContextMenuStrip";
            this.EditContextMenuStrip.Size = new Size(169, 70);
            //
            // toolStripMenuItem1
            //
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(168, 22);
            this.toolStripMenuItem1.Text = "削除(&D)";
            //
            // toolStripMenuItem2
            //
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(168, 22);
            this.toolStripMenuItem2.Text = "編集(&E)";
            //
            // toolStripMenuItem3
            //
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(168, 22);
            this.toolStripMenuItem3.Text = "toolStripMenuItem3";
            //
            // DataUnitsViewer
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.RootTableLayoutPanel);
            this.Name = "DataUnitsViewer";
            this.Size = new Size(888, 510);
            this.RootTableLayoutPanel.ResumeLayout(false);
            this.SplitContainer1.Panel1.ResumeLayout(false);
            this.SplitContainer1.Panel2.ResumeLayout(false);
            this.SplitContainer1.Panel2.PerformLayout();
            ((ISupportInitialize)(this.SplitContainer1)).EndInit();
            this.SplitContainer1.ResumeLayout(false);
            this.LeftSplitContainer.Panel1.ResumeLayout(false);
            this.LeftSplitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.LeftSplitContainer)).EndInit();
            this.LeftSplitContainer.ResumeLayout(false);
            this.EtcGroupBox.ResumeLayout(false);
            this.EtcGroupBox.PerformLayout();
            this.SearchModeGroupBox.ResumeLayout(false);
            this.SearchModeGroupBox.PerformLayout();
            this.LeftTableLayoutPanel.ResumeLayout(false);
            this.EditContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Bundle of filter inputs prepared once per filtering pass; the list and dictionary getters
    /// create an empty collection on first read, so callers never see null.
    /// </summary>
    public class IsMatchedItemArgs {
        public List<string> Tags {
            get {
                if (this.TagsStore == null) {
                    this.TagsStore = new List<string>();
                }
                return this.TagsStore;
            }
            // A null may be assigned; the next read then replaces it with a new empty list.
            set { this.TagsStore = value; }
        }

        public List<string> Words {
            get {
                if (this.WordsStore == null) {
                    this.WordsStore = new List<string>();
                }
                return this.WordsStore;
            }
            set { this.WordsStore = value; }
        }

        /// <summary>
        /// Compiled patterns keyed by their source string, so one pattern is built once per pass
        /// and reused for every item.
        /// </summary>
        public Dictionary<string, Regex> Regexes {
            get {
                if (this.RegexesStore == null) {
                    this.RegexesStore = new Dictionary<string, Regex>();
                }
                return this.RegexesStore;
            }
            // The same null rule as Tags applies: assigning null leaves an empty dictionary for
            // the next read.
            set { this.RegexesStore = value; }
        }

        public bool FirstMatching { get; set; }

        public bool CaseSensitive { get; set; }

        public SearchMode SearchMode { get; set; }

        #region 自由実装メソッド

        /// <summary>
        /// These backing fields stay null until the matching getter first runs or a setter assigns
        /// them.
        /// </summary>
        List<string> TagsStore;

        List<string> WordsStore;

        Dictionary<string, Regex> RegexesStore;
        #endregion
    }
    /// <summary>
    /// Orders entries newest-first by last use for the filtered list.
    /// </summary>
    public class ItemComparer : IComparer {
        /// <summary>
        /// For example, if x was last used at 10:00 and y at 09:00, y's time compared with x's is
        /// negative, so x sorts first. Equal times fall through to the text comparison.
        /// </summary>
        public int Compare(object x, object y) {
            // Null sorts before any entry, and two nulls compare equal, so the comparer stays
            // consistent when the list holds null items.
            if (x == null) {
                if (y == null) {
                    return 0;
                }
                return -1;
            }
            if (y == null) {
                return 1;
            }

            // Any non-null argument must be a DataUnit, because any other type throws
            // InvalidCastException at these casts.
            var dataUnitX = (DataUnit)x;
            var dataUnitY = (DataUnit)y;
            // Arguments are swapped so the most recently used entry sorts first; ties fall back to
            // ordinal-free string order of the entry text.
            var result = dataUnitY.LastUsedTime.CompareTo(dataUnitX.LastUsedTime);
            if (result != 0) {
                return result;
            }
            // String.CompareTo compares using the current culture, so the order of tied entries
            // can differ between cultures.
            return dataUnitX.ToString().CompareTo(dataUnitY.ToString());
        }
    }
}
