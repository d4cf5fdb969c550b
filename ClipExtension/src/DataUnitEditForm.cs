/*
 * A modal dialog edits a DataUnit's name, its tags and each of its items. SetUp must be called
 * before the dialog is shown. It stores the target, the controller factory and the known tags,
 * builds a tab and a controller for each item, and then copies the target's values into the
 * controls. The Add and Remove buttons change only the tag list box. On OK, the name, the tags and
 * every controller's values are written back to the target.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velnelia.Collections.Specialized;
using Velnelia.Windows.Forms;
using Velnelia.Windows.Forms.AutoGeneration;

namespace ClipExtension
{
    /// <summary>
    /// データ群を編集するフォーム。
    /// </summary>
    public class DataUnitEditForm : Form
    {
        /// <summary>
        /// This holds one controller per item of Target.Items, in the same order.
        /// </summary>
        private readonly ControllerCollection controllerCollection = new ControllerCollection();
        /// <summary>
        /// Set by SetUp and read only in CreateTabPages, so it is null until SetUp runs.
        /// </summary>
        private ControllerFactory ControllerFactory;
        /// <summary>
        /// This is the caller's list reference, not a copy, so any changes the caller makes to it
        /// appear the next time the tag selector opens.
        /// </summary>
        private List<string> Tags;

        private IContainer components;
        private TableLayoutPanel RootTableLayoutPanel;
        private OKCancelPanel okCancelPanel1;
        private TableLayoutPanel ContentsTableLayoutPanel;
        private TableLayoutPanel GeneralTableLayoutPanel;
        private LabeledTextBox NameLabeledTextBox;
        private GroupBox TagsGroupBox;
        private ListBox TagsListBox;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonAdd;
        private ToolStripButton toolStripButtonRemove;
        private TabControl DataTabControl;

        /// <summary>
        /// 初期化するインスタンスを作成します。
        /// </summary>
        public DataUnitEditForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 集合対象。
        /// </summary>
        public Common.DataUnit Target { get; private set; }

        private void okCancelPanel1_OKButton_Click(object sender, EventArgs e)
        {
            // Target is written before DialogResult closes the dialog, so if writing throws, the
            // dialog stays open. Cancel closes the dialog without touching Target.
            this.UpdateToTarget();
            // Setting DialogResult on a modal form closes it, and ShowDialog returns OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 集合対象やコントロール類などを指定します。
        /// </summary>
        /// <param name="target"></param>
        /// <param name="factory"></param>
        /// <param name="tags"></param>
        public void SetUp(Common.DataUnit target, ControllerFactory factory, List<string> tags)
        {
            this.Target = target;
            this.ControllerFactory = factory;
            this.Tags = tags;
            // Tabs and controllers must exist before UpdateToControls, which fills them. Both
            // steps append, so calling SetUp a second time adds a second set of tabs and tag
            // entries.
            this.CreateTabPages();
            this.UpdateToControls();
        }

        private void CreateTabPages()
        {
            foreach (var item in this.Target.Items)
            {
                // There is one tab per item, in the order of Items, titled with the item's full
                // runtime type name.
                var tabPage = new TabPage { Text = item.GetType().ToString() };
                var controller = this.ControllerFactory.Create(item);
                // Docking to Fill makes each item's editor fill its whole tab page.
                controller.Control.Dock = DockStyle.Fill;
                this.controllerCollection.Add(controller);

                tabPage.Controls.Add(controller.Control);
                this.DataTabControl.TabPages.Add(tabPage);
            }
        }

        private void UpdateToControls()
        {
            this.NameLabeledTextBox.TextBox.Text = this.Target.Name;
            // This appends to whatever the list box already holds. The box is sorted, so tags are
            // displayed alphabetically whatever their stored order.
            this.TagsListBox.Items.AddRange(this.Target.Tags.ToArray());
            // The name and tags are filled first, and then each controller loads its own item into
            // its tab.
            this.controllerCollection.UpdateToControlAll();
        }

        private void UpdateToTarget()
        {
            this.Target.Name = this.NameLabeledTextBox.TextBox.Text;
            // The stored tags are replaced by the list box contents. Because the list box is
            // Sorted, they are stored back in sorted order.
            this.Target.Tags.Clear();
            this.Target.Tags.AddRange(this.TagsListBox.Items.Cast<string>());
            this.controllerCollection.UpdateToTargetAll();
        }

        private void toolStripButtonRemove_Click(object sender, EventArgs e)
        {
            // Because the list box allows extended multi-selection, several tags can be removed
            // with one click.
            this.TagsListBox.RemoveSelectedItems();
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            using (var form = new SelectForm
            {
                Text = "タグ選択",
                SelectionMode = SelectionMode.MultiExtended,
            })
            {
                // The choices offered are the known tag list handed to SetUp.
                form.SetSource(this.Tags);

                // Closing the selector any way other than OK leaves the tag list unchanged.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    foreach (string tag in form.SelectedItems)
                    {
                        // The BeginUpdate/EndUpdate pair wraps each tag separately, so redrawing
                        // is suspended and resumed once per selected tag.
                        this.TagsListBox.BeginUpdate();
                        // A tag that is already listed is skipped, so picking an existing tag adds
                        // no duplicate.
                        if (!this.TagsListBox.Items.Contains(tag))
                        {
                            this.TagsListBox.Items.Add(tag);
                        }

                        this.TagsListBox.EndUpdate();
                    }
                }
            }
        }

        /// <summary>
        /// Disposing the container releases any components registered with it before the form's own
        /// controls are disposed by the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The left column is a fixed 300 px and holds the name box above the tag group. The data
        /// tabs fill the right column, and the OK/Cancel panel sits in a 40 px bottom row. The
        /// Cancel button is set as the form's CancelButton, so pressing Esc cancels the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(DataUnitEditForm));
            this.RootTableLayoutPanel = new TableLayoutPanel();
            this.okCancelPanel1 = new OKCancelPanel();
            this.ContentsTableLayoutPanel = new TableLayoutPanel();
            this.GeneralTableLayoutPanel = new TableLayoutPanel();
            this.TagsGroupBox = new GroupBox();
            this.TagsListBox = new ListBox();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButtonAdd = new ToolStripButton();
            this.toolStripButtonRemove = new ToolStripButton();
            this.NameLabeledTextBox = new LabeledTextBox();
            this.DataTabControl = new TabControl();
            this.RootTableLayoutPanel.SuspendLayout();
            this.ContentsTableLayoutPanel.SuspendLayout();
            this.GeneralTableLayoutPanel.SuspendLayout();
            this.TagsGroupBox.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();

            this.RootTableLayoutPanel.ColumnCount = 1;
            this.RootTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.RootTableLayoutPanel.Controls.Add(this.okCancelPanel1, 0, 1);
            this.RootTableLayoutPanel.Controls.Add(this.ContentsTableLayoutPanel, 0, 0);
            this.RootTableLayoutPanel.Dock = DockStyle.Fill;
            this.RootTableLayoutPanel.Location = new Point(0, 0);
            this.RootTableLayoutPanel.Name = "RootTableLayoutPanel";
            this.RootTableLayoutPanel.RowCount = 2;
            this.RootTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.RootTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.RootTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.RootTableLayoutPanel.Size = new Size(866, 496);
            this.RootTableLayoutPanel.TabIndex = 0;

            this.okCancelPanel1.CancelButton.Anchor = AnchorStyles.None;
            this.okCancelPanel1.CancelButton.DialogResult = DialogResult.Cancel;
            this.okCancelPanel1.CancelButton.Location = new Point(607, 5);
            this.okCancelPanel1.CancelButton.Name = "buttonCancel";
            this.okCancelPanel1.CancelButton.TabIndex = 1;
            this.okCancelPanel1.CancelButton.Text = "Cancel(&C)";
            this.okCancelPanel1.CancelButton.UseVisualStyleBackColor = true;
            this.okCancelPanel1.Dock = DockStyle.Fill;
            this.okCancelPanel1.Location = new Point(3, 459);
            this.okCancelPanel1.Name = "okCancelPanel1";
            this.okCancelPanel1.OKButton.Anchor = AnchorStyles.None;
            this.okCancelPanel1.OKButton.Location = new Point(177, 5);
            this.okCancelPanel1.OKButton.Name = "buttonOK";
            this.okCancelPanel1.OKButton.TabIndex = 0;
            this.okCancelPanel1.OKButton.Text = "OK(&O)";
            this.okCancelPanel1.OKButton.UseVisualStyleBackColor = true;
            this.okCancelPanel1.OKButton.Click += new EventHandler(this.okCancelPanel1_OKButton_Click);
            this.okCancelPanel1.Size = new Size(860, 34);
            this.okCancelPanel1.TabIndex = 1;

            this.ContentsTableLayoutPanel.ColumnCount = 2;
            this.ContentsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300F));
            this.ContentsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.ContentsTableLayoutPanel.Controls.Add(this.GeneralTableLayoutPanel, 0, 0);
            this.ContentsTableLayoutPanel.Controls.Add(this.DataTabControl, 1, 0);
            this.ContentsTableLayoutPanel.Dock = DockStyle.Fill;
            this.ContentsTableLayoutPanel.Location = new Point(3, 3);
            this.ContentsTableLayoutPanel.Name = "ContentsTableLayoutPanel";
            this.ContentsTableLayoutPanel.RowCount = 1;
            this.ContentsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.ContentsTableLayoutPanel.Size = new Size(860, 450);
            this.ContentsTableLayoutPanel.TabIndex = 0;

            this.GeneralTableLayoutPanel.ColumnCount = 1;
            this.GeneralTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.GeneralTableLayoutPanel.Controls.Add(this.TagsGroupBox, 0, 1);
            this.GeneralTableLayoutPanel.Controls.Add(this.NameLabeledTextBox, 0, 0);
            this.GeneralTableLayoutPanel.Location = new Point(3, 3);
            this.GeneralTableLayoutPanel.Name = "GeneralTableLayoutPanel";
            this.GeneralTableLayoutPanel.RowCount = 2;
            this.GeneralTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.GeneralTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.GeneralTableLayoutPanel.Size = new Size(283, 350);
            this.GeneralTableLayoutPanel.TabIndex = 0;

            this.TagsGroupBox.Controls.Add(this.TagsListBox);
            this.TagsGroupBox.Controls.Add(this.toolStrip1);
            this.TagsGroupBox.Dock = DockStyle.Fill;
            this.TagsGroupBox.Location = new Point(3, 53);
            this.TagsGroupBox.Name = "TagsGroupBox";
            this.TagsGroupBox.Size = new Size(277, 294);
            this.TagsGroupBox.TabIndex = 1;
            this.TagsGroupBox.TabStop = false;
            this.TagsGroupBox.Text = "タグ(&T)";

            this.TagsListBox.Dock = DockStyle.Fill;
            this.TagsListBox.FormattingEnabled = true;
            this.TagsListBox.ItemHeight = 12;
            this.TagsListBox.Location = new Point(3, 40);
            this.TagsListBox.Name = "TagsListBox";
            this.TagsListBox.SelectionMode = SelectionMode.MultiExtended;
            this.TagsListBox.Size = new Size(271, 251);
            this.TagsListBox.Sorted = true;
            this.TagsListBox.TabIndex = 1;

            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButtonAdd, this.toolStripButtonRemove });
            this.toolStrip1.Location = new Point(3, 15);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(271, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";

            this.toolStripButtonAdd.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButtonAdd.Image = (Image)resources.GetObject("toolStripButtonAdd.Image");
            this.toolStripButtonAdd.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.Size = new Size(49, 22);
            this.toolStripButtonAdd.Text = "追加(&A)";
            this.toolStripButtonAdd.Click += new EventHandler(this.toolStripButtonAdd_Click);

            this.toolStripButtonRemove.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButtonRemove.Image = (Image)resources.GetObject("toolStripButtonRemove.Image");
            this.toolStripButtonRemove.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonRemove.Name = "toolStripButtonRemove";
            this.toolStripButtonRemove.Size = new Size(49, 22);
            this.toolStripButtonRemove.Text = "削除(&D)";
            this.toolStripButtonRemove.Click += new EventHandler(this.toolStripButtonRemove_Click);

            this.NameLabeledTextBox.Dock = DockStyle.Fill;
            this.NameLabeledTextBox.Location = new Point(3, 3);
            this.NameLabeledTextBox.Name = "NameLabeledTextBox";
            this.NameLabeledTextBox.Size = new Size(277, 44);
            this.NameLabeledTextBox.TabIndex = 0;
            this.NameLabeledTextBox.TextBox.Dock = DockStyle.Fill;
            this.NameLabeledTextBox.TextBox.Location = new Point(3, 15);
            this.NameLabeledTextBox.TextBox.Name = "";
            this.NameLabeledTextBox.TextBox.Size = new Size(271, 19);
            this.NameLabeledTextBox.TextBox.TabIndex = 1;
            this.NameLabeledTextBox.TitleAnchor = AnchorStyles.Left;
            this.NameLabeledTextBox.TitleBackColor = SystemColors.Control;
            this.NameLabeledTextBox.TitleDock = DockStyle.None;
            this.NameLabeledTextBox.TitleFont = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.NameLabeledTextBox.TitleForeColor = SystemColors.ControlText;
            this.NameLabeledTextBox.TitleText = "名前(&N)";

            this.DataTabControl.Dock = DockStyle.Fill;
            this.DataTabControl.Location = new Point(303, 3);
            this.DataTabControl.Name = "DataTabControl";
            this.DataTabControl.SelectedIndex = 0;
            this.DataTabControl.Size = new Size(554, 444);
            this.DataTabControl.TabIndex = 1;

            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.okCancelPanel1.CancelButton;
            this.ClientSize = new Size(866, 496);
            this.Controls.Add(this.RootTableLayoutPanel);
            this.Name = "DataUnitEditForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "データユニットの編集";
            this.RootTableLayoutPanel.ResumeLayout(false);
            this.ContentsTableLayoutPanel.ResumeLayout(false);
            this.GeneralTableLayoutPanel.ResumeLayout(false);
            this.TagsGroupBox.ResumeLayout(false);
            this.TagsGroupBox.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
