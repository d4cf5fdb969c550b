namespace ClipExtension
{
    partial class OptionsForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));
            this.tableLayoutPanelRoot = new System.Windows.Forms.TableLayoutPanel();
            this.okCancelPanel1 = new Velnelia.Windows.Forms.OKCancelPanel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageIncrementalSearch = new System.Windows.Forms.TabPage();
            this.MaxShowItemCountLabeledNumericUpDown = new Velnelia.Windows.Forms.LabeledNumericUpDown();
            this.IncrementalSearchKeysGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelLocalKeyBind = new System.Windows.Forms.TableLayoutPanel();
            this.CopyAndPasteLabeledKeysBox = new Velnelia.Windows.Forms.LabeledKeysBox();
            this.ShowCommandSearchFormLabeledKeysBox = new Velnelia.Windows.Forms.LabeledKeysBox();
            this.CopyLabeledKeysBox = new Velnelia.Windows.Forms.LabeledKeysBox();
            this.IncrementalSearchViewOptionsGroupBox = new System.Windows.Forms.GroupBox();
            this.buttonFont = new System.Windows.Forms.Button();
            this.labeledTextBoxFontSample = new Velnelia.Windows.Forms.LabeledTextBox();
            this.buttonTextBackColor = new System.Windows.Forms.Button();
            this.buttonTextForeColor = new System.Windows.Forms.Button();
            this.tabPageHotKeys = new System.Windows.Forms.TabPage();
            this.GeneralCommandHotKeysGroupBox = new System.Windows.Forms.GroupBox();
            this.GeneralCommandHotKeysTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAddGeneralCommandHotKey = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEditGeneralCommandHotKey = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRemoveGeneralCommandHotKeys = new System.Windows.Forms.ToolStripButton();
            this.GeneralCommandHotKeysListBox = new System.Windows.Forms.ListBox();
            this.BasicHotKeysGroupBox = new System.Windows.Forms.GroupBox();
            this.HotKeysFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ShowIncrementalSearchFormLabeledCombinationKeysBox = new Velnelia.Windows.Forms.LabeledCombinationKeysBox();
            this.ShowRepositoryEditFormLabeledCombinationKeysBox1 = new Velnelia.Windows.Forms.LabeledCombinationKeysBox();
            this.ShowGeneralCommandSearchFormLabeledCombinationKeysBox = new Velnelia.Windows.Forms.LabeledCombinationKeysBox();
            this.tabPagePasters = new System.Windows.Forms.TabPage();
            this.PastersSplitContainer = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRemove = new System.Windows.Forms.ToolStripButton();
            this.PastersUpDownListBox = new Velnelia.Windows.Forms.UpDownListBox();
            this.tabPageEtc = new System.Windows.Forms.TabPage();
            this.CheckAndRegisterChainGroupBox = new System.Windows.Forms.GroupBox();
            this.CheckAndRegisterChainIntervalLabeledNumericUpDown = new Velnelia.Windows.Forms.LabeledNumericUpDown();
            this.CheckAndRegisterChainEnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.CopyGroupBox = new System.Windows.Forms.GroupBox();
            this.BeforePasteDelayLabeledNumericUpDown = new Velnelia.Windows.Forms.LabeledNumericUpDown();
            this.CopyReTryTimesLabeledNumericUpDown = new Velnelia.Windows.Forms.LabeledNumericUpDown();
            this.CopyReTryDelayLabeledNumericUpDown = new Velnelia.Windows.Forms.LabeledNumericUpDown();
            this.MaxHistoryItemCountLabeledNumericUpDown = new Velnelia.Windows.Forms.LabeledNumericUpDown();
            this.tabPageFormatSupporters = new System.Windows.Forms.TabPage();
            this.tabControlFormats = new System.Windows.Forms.TabControl();
            this.tabPageFormatsGeneral = new System.Windows.Forms.TabPage();
            this.FormatSupportersLabeledPluginsPreferenceBox = new ClipExtension.Controls.LabeledPluginsPreferenceBox();
            this.tabPageProcessors = new System.Windows.Forms.TabPage();
            this.tabControlProcessors = new System.Windows.Forms.TabControl();
            this.tabPageProcessorsGeneral = new System.Windows.Forms.TabPage();
            this.ProcessorsLabeledPluginsPreferenceBox = new ClipExtension.Controls.LabeledPluginsPreferenceBox();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.tableLayoutPanelRoot.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageIncrementalSearch.SuspendLayout();
            this.IncrementalSearchKeysGroupBox.SuspendLayout();
            this.tableLayoutPanelLocalKeyBind.SuspendLayout();
            this.IncrementalSearchViewOptionsGroupBox.SuspendLayout();
            this.tabPageHotKeys.SuspendLayout();
            this.GeneralCommandHotKeysGroupBox.SuspendLayout();
            this.GeneralCommandHotKeysTableLayoutPanel.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.BasicHotKeysGroupBox.SuspendLayout();
            this.HotKeysFlowLayoutPanel.SuspendLayout();
            this.tabPagePasters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PastersSplitContainer)).BeginInit();
            this.PastersSplitContainer.Panel1.SuspendLayout();
            this.PastersSplitContainer.Panel2.SuspendLayout();
            this.PastersSplitContainer.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabPageEtc.SuspendLayout();
            this.CheckAndRegisterChainGroupBox.SuspendLayout();
            this.CopyGroupBox.SuspendLayout();
            this.tabPageFormatSupporters.SuspendLayout();
            this.tabControlFormats.SuspendLayout();
            this.tabPageFormatsGeneral.SuspendLayout();
            this.tabPageProcessors.SuspendLayout();
            this.tabControlProcessors.SuspendLayout();
            this.tabPageProcessorsGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelRoot
            // 
            this.tableLayoutPanelRoot.ColumnCount = 1;
            this.tableLayoutPanelRoot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRoot.Controls.Add(this.okCancelPanel1, 0, 1);
            this.tableLayoutPanelRoot.Controls.Add(this.tabControl1, 0, 0);
            this.tableLayoutPanelRoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRoot.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelRoot.Name = "tableLayoutPanelRoot";
            this.tableLayoutPanelRoot.RowCount = 2;
            this.tableLayoutPanelRoot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRoot.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRoot.Size = new System.Drawing.Size(1039, 652);
            this.tableLayoutPanelRoot.TabIndex = 0;
            // 
            // okCancelPanel1
            // 
            this.okCancelPanel1.CancelButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.okCancelPanel1.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.okCancelPanel1.CancelButton.Location = new System.Drawing.Point(737, 7);
            this.okCancelPanel1.CancelButton.Name = "buttonCancel";
            this.okCancelPanel1.CancelButton.TabIndex = 1;
            this.okCancelPanel1.CancelButton.Text = "Cancel(&C)";
            this.okCancelPanel1.CancelButton.UseVisualStyleBackColor = true;
            this.okCancelPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.okCancelPanel1.Location = new System.Drawing.Point(3, 612);
            this.okCancelPanel1.Name = "okCancelPanel1";
            this.okCancelPanel1.OKButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.okCancelPanel1.OKButton.Location = new System.Drawing.Point(220, 7);
            this.okCancelPanel1.OKButton.Name = "buttonOK";
            this.okCancelPanel1.OKButton.TabIndex = 0;
            this.okCancelPanel1.OKButton.Text = "OK(&O)";
            this.okCancelPanel1.OKButton.UseVisualStyleBackColor = true;
            this.okCancelPanel1.OKButton.Click += new System.EventHandler(this.okCancelPanel1_OKButton_Click);
            this.okCancelPanel1.Size = new System.Drawing.Size(1033, 37);
            this.okCancelPanel1.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageIncrementalSearch);
            this.tabControl1.Controls.Add(this.tabPageHotKeys);
            this.tabControl1.Controls.Add(this.tabPagePasters);
            this.tabControl1.Controls.Add(this.tabPageEtc);
            this.tabControl1.Controls.Add(this.tabPageFormatSupporters);
            this.tabControl1.Controls.Add(this.tabPageProcessors);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1033, 603);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageIncrementalSearch
            // 
            this.tabPageIncrementalSearch.Controls.Add(this.MaxShowItemCountLabeledNumericUpDown);
            this.tabPageIncrementalSearch.Controls.Add(this.IncrementalSearchKeysGroupBox);
            this.tabPageIncrementalSearch.Controls.Add(this.IncrementalSearchViewOptionsGroupBox);
            this.tabPageIncrementalSearch.Location = new System.Drawing.Point(4, 21);
            this.tabPageIncrementalSearch.Name = "tabPageIncrementalSearch";
            this.tabPageIncrementalSearch.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageIncrementalSearch.Size = new System.Drawing.Size(1025, 578);
            this.tabPageIncrementalSearch.TabIndex = 4;
            this.tabPageIncrementalSearch.Text = "インクリメンタルサーチ";
            this.tabPageIncrementalSearch.UseVisualStyleBackColor = true;
            // 
            // MaxShowItemCountLabeledNumericUpDown
            // 
            this.MaxShowItemCountLabeledNumericUpDown.Location = new System.Drawing.Point(18, 258);
            this.MaxShowItemCountLabeledNumericUpDown.Name = "MaxShowItemCountLabeledNumericUpDown";
            this.MaxShowItemCountLabeledNumericUpDown.NumericUpDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MaxShowItemCountLabeledNumericUpDown.NumericUpDown.Location = new System.Drawing.Point(3, 15);
            this.MaxShowItemCountLabeledNumericUpDown.NumericUpDown.Name = "";
            this.MaxShowItemCountLabeledNumericUpDown.NumericUpDown.Size = new System.Drawing.Size(177, 19);
            this.MaxShowItemCountLabeledNumericUpDown.NumericUpDown.TabIndex = 1;
            this.MaxShowItemCountLabeledNumericUpDown.Size = new System.Drawing.Size(183, 40);
            this.MaxShowItemCountLabeledNumericUpDown.TabIndex = 1;
            this.MaxShowItemCountLabeledNumericUpDown.TitleAnchor = System.Windows.Forms.AnchorStyles.Left;
            this.MaxShowItemCountLabeledNumericUpDown.TitleBackColor = System.Drawing.SystemColors.Control;
            this.MaxShowItemCountLabeledNumericUpDown.TitleDock = System.Windows.Forms.DockStyle.None;
            this.MaxShowItemCountLabeledNumericUpDown.TitleFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MaxShowItemCountLabeledNumericUpDown.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.MaxShowItemCountLabeledNumericUpDown.TitleText = "表示アイテム最大数(&M)";
            // 
            // IncrementalSearchKeysGroupBox
            // 
            this.IncrementalSearchKeysGroupBox.Controls.Add(this.tableLayoutPanelLocalKeyBind);
            this.IncrementalSearchKeysGroupBox.Location = new System.Drawing.Point(18, 15);
            this.IncrementalSearchKeysGroupBox.Name = "IncrementalSearchKeysGroupBox";
            this.IncrementalSearchKeysGroupBox.Size = new System.Drawing.Size(461, 237);
            this.IncrementalSearchKeysGroupBox.TabIndex = 0;
            this.IncrementalSearchKeysGroupBox.TabStop = false;
            this.IncrementalSearchKeysGroupBox.Text = "キー(&K)";
            // 
            // tableLayoutPanelLocalKeyBind
            // 
            this.tableLayoutPanelLocalKeyBind.ColumnCount = 1;
            this.tableLayoutPanelLocalKeyBind.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 449F));
            this.tableLayoutPanelLocalKeyBind.Controls.Add(this.CopyAndPasteLabeledKeysBox, 0, 1);
            this.tableLayoutPanelLocalKeyBind.Controls.Add(this.ShowCommandSearchFormLabeledKeysBox, 0, 2);
            this.tableLayoutPanelLocalKeyBind.Controls.Add(this.CopyLabeledKeysBox, 0, 0);
            this.tableLayoutPanelLocalKeyBind.Location = new System.Drawing.Point(6, 30);
            this.tableLayoutPanelLocalKeyBind.Name = "tableLayoutPanelLocalKeyBind";
            this.tableLayoutPanelLocalKeyBind.RowCount = 3;
            this.tableLayoutPanelLocalKeyBind.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelLocalKeyBind.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelLocalKeyBind.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelLocalKeyBind.Size = new System.Drawing.Size(442, 185);
            this.tableLayoutPanelLocalKeyBind.TabIndex = 0;
            // 
            // CopyAndPasteLabeledKeysBox
            // 
            this.CopyAndPasteLabeledKeysBox.KeysBox.Alt = false;
            this.CopyAndPasteLabeledKeysBox.KeysBox.Control = false;
            this.CopyAndPasteLabeledKeysBox.KeysBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CopyAndPasteLabeledKeysBox.KeysBox.KeyCode = System.Windows.Forms.Keys.A;
            this.CopyAndPasteLabeledKeysBox.KeysBox.KeyData = System.Windows.Forms.Keys.A;
            this.CopyAndPasteLabeledKeysBox.KeysBox.Location = new System.Drawing.Point(3, 15);
            this.CopyAndPasteLabeledKeysBox.KeysBox.Name = "KeysBox";
            this.CopyAndPasteLabeledKeysBox.KeysBox.Shift = false;
            this.CopyAndPasteLabeledKeysBox.KeysBox.Size = new System.Drawing.Size(384, 32);
            this.CopyAndPasteLabeledKeysBox.KeysBox.TabIndex = 1;
            this.CopyAndPasteLabeledKeysBox.Location = new System.Drawing.Point(3, 63);
            this.CopyAndPasteLabeledKeysBox.Name = "CopyAndPasteLabeledKeysBox";
            this.CopyAndPasteLabeledKeysBox.Size = new System.Drawing.Size(390, 50);
            this.CopyAndPasteLabeledKeysBox.TabIndex = 1;
            this.CopyAndPasteLabeledKeysBox.TitleAnchor = System.Windows.Forms.AnchorStyles.Left;
            this.CopyAndPasteLabeledKeysBox.TitleBackColor = System.Drawing.SystemColors.Control;
            this.CopyAndPasteLabeledKeysBox.TitleDock = System.Windows.Forms.DockStyle.None;
            this.CopyAndPasteLabeledKeysBox.TitleFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CopyAndPasteLabeledKeysBox.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.CopyAndPasteLabeledKeysBox.TitleText = "ペースト(&P)";
            // 
            // ShowCommandSearchFormLabeledKeysBox
            // 
            this.ShowCommandSearchFormLabeledKeysBox.KeysBox.Alt = false;
            this.ShowCommandSearchFormLabeledKeysBox.KeysBox.Control = false;
            this.ShowCommandSearchFormLabeledKeysBox.KeysBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ShowCommandSearchFormLabeledKeysBox.KeysBox.KeyCode = System.Windows.Forms.Keys.A;
            this.ShowCommandSearchFormLabeledKeysBox.KeysBox.KeyData = System.Windows.Forms.Keys.A;
            this.ShowCommandSearchFormLabeledKeysBox.KeysBox.Location = new System.Drawing.Point(3, 15);
            this.ShowCommandSearchFormLabeledKeysBox.KeysBox.Name = "KeysBox";
            this.ShowCommandSearchFormLabeledKeysBox.KeysBox.Shift = false;
            this.ShowCommandSearchFormLabeledKeysBox.KeysBox.Size = new System.Drawing.Size(384, 29);
            this.ShowCommandSearchFormLabeledKeysBox.KeysBox.TabIndex = 1;
            this.ShowCommandSearchFormLabeledKeysBox.Location = new System.Drawing.Point(3, 123);
            this.ShowCommandSearchFormLabeledKeysBox.Name = "ShowCommandSearchFormLabeledKeysBox";
            this.ShowCommandSearchFormLabeledKeysBox.Size = new System.Drawing.Size(390, 47);
            this.ShowCommandSearchFormLabeledKeysBox.TabIndex = 2;
            this.ShowCommandSearchFormLabeledKeysBox.TitleAnchor = System.Windows.Forms.AnchorStyles.Left;
            this.ShowCommandSearchFormLabeledKeysBox.TitleBackColor = System.Drawing.SystemColors.Control;
            this.ShowCommandSearchFormLabeledKeysBox.TitleDock = System.Windows.Forms.DockStyle.None;
            this.ShowCommandSearchFormLabeledKeysBox.TitleFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ShowCommandSearchFormLabeledKeysBox.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.ShowCommandSearchFormLabeledKeysBox.TitleText = "コマンド(&E)";
            // 
            // CopyLabeledKeysBox
            // 
            this.CopyLabeledKeysBox.KeysBox.Alt = false;
            this.CopyLabeledKeysBox.KeysBox.Control = false;
            this.CopyLabeledKeysBox.KeysBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CopyLabeledKeysBox.KeysBox.KeyCode = System.Windows.Forms.Keys.A;
            this.CopyLabeledKeysBox.KeysBox.KeyData = System.Windows.Forms.Keys.A;
            this.CopyLabeledKeysBox.KeysBox.Location = new System.Drawing.Point(3, 15);
            this.CopyLabeledKeysBox.KeysBox.Name = "KeysBox";
            this.CopyLabeledKeysBox.KeysBox.Shift = false;
            this.CopyLabeledKeysBox.KeysBox.Size = new System.Drawing.Size(384, 32);
            this.CopyLabeledKeysBox.KeysBox.TabIndex = 1;
            this.CopyLabeledKeysBox.Location = new System.Drawing.Point(3, 3);
            this.CopyLabeledKeysBox.Name = "CopyLabeledKeysBox";
            this.CopyLabeledKeysBox.Size = new System.Drawing.Size(390, 50);
            this.CopyLabeledKeysBox.TabIndex = 0;
            this.CopyLabeledKeysBox.TitleAnchor = System.Windows.Forms.AnchorStyles.Left;
            this.CopyLabeledKeysBox.TitleBackColor = System.Drawing.SystemColors.Control;
            this.CopyLabeledKeysBox.TitleDock = System.Windows.Forms.DockStyle.None;
            this.CopyLabeledKeysBox.TitleFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CopyLabeledKeysBox.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.CopyLabeledKeysBox.TitleText = "コピー(&D)";
            // 
            // IncrementalSearchViewOptionsGroupBox
            // 
            this.IncrementalSearchViewOptionsGroupBox.Controls.Add(this.buttonFont);
            this.IncrementalSearchViewOptionsGroupBox.Controls.Add(this.labeledTextBoxFontSample);
            this.IncrementalSearchViewOptionsGroupBox.Controls.Add(this.buttonTextBackColor);
            this.IncrementalSearchViewOptionsGroupBox.Controls.Add(this.buttonTextForeColor);
            this.IncrementalSearchViewOptionsGroupBox.Location = new System.Drawing.Point(18, 304);
            this.IncrementalSearchViewOptionsGroupBox.Name = "IncrementalSearchViewOptionsGroupBox";
            this.IncrementalSearchViewOptionsGroupBox.Size = new System.Drawing.Size(282, 129);
            this.IncrementalSearchViewOptionsGroupBox.TabIndex = 2;
            this.IncrementalSearchViewOptionsGroupBox.TabStop = false;
            this.IncrementalSearchViewOptionsGroupBox.Text = "外観(&V)";
            // 
            // buttonFont
            // 
            this.buttonFont.Location = new System.Drawing.Point(18, 29);
            this.buttonFont.Name = "buttonFont";
            this.buttonFont.Size = new System.Drawing.Size(80, 23);
            this.buttonFont.TabIndex = 0;
            this.buttonFont.Text = "フォント(&F)";
            this.buttonFont.UseVisualStyleBackColor = true;
            this.buttonFont.Click += new System.EventHandler(this.buttonFont_Click);
            // 
            // labeledTextBoxFontSample
            // 
            this.labeledTextBoxFontSample.Location = new System.Drawing.Point(18, 58);
            this.labeledTextBoxFontSample.Name = "labeledTextBoxFontSample";
            this.labeledTextBoxFontSample.Size = new System.Drawing.Size(242, 49);
            this.labeledTextBoxFontSample.TabIndex = 3;
            // 
            // labeledTextBoxFontSample.TextBox
            // 
            this.labeledTextBoxFontSample.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labeledTextBoxFontSample.TextBox.Location = new System.Drawing.Point(3, 15);
            this.labeledTextBoxFontSample.TextBox.Name = "";
            this.labeledTextBoxFontSample.TextBox.Size = new System.Drawing.Size(236, 19);
            this.labeledTextBoxFontSample.TextBox.TabIndex = 1;
            this.labeledTextBoxFontSample.TextBox.Text = "abcd";
            this.labeledTextBoxFontSample.TitleAnchor = System.Windows.Forms.AnchorStyles.Left;
            this.labeledTextBoxFontSample.TitleBackColor = System.Drawing.SystemColors.Control;
            this.labeledTextBoxFontSample.TitleDock = System.Windows.Forms.DockStyle.None;
            this.labeledTextBoxFontSample.TitleFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labeledTextBoxFontSample.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.labeledTextBoxFontSample.TitleText = "サンプル";
            // 
            // buttonTextBackColor
            // 
            this.buttonTextBackColor.Location = new System.Drawing.Point(185, 29);
            this.buttonTextBackColor.Name = "buttonTextBackColor";
            this.buttonTextBackColor.Size = new System.Drawing.Size(75, 23);
            this.buttonTextBackColor.TabIndex = 2;
            this.buttonTextBackColor.Text = "背景色(&B)";
            this.buttonTextBackColor.UseVisualStyleBackColor = true;
            this.buttonTextBackColor.Click += new System.EventHandler(this.buttonTextBackColor_Click);
            // 
            // buttonTextForeColor
            // 
            this.buttonTextForeColor.Location = new System.Drawing.Point(104, 29);
            this.buttonTextForeColor.Name = "buttonTextForeColor";
            this.buttonTextForeColor.Size = new System.Drawing.Size(75, 23);
            this.buttonTextForeColor.TabIndex = 1;
            this.buttonTextForeColor.Text = "文字色(&T)";
            this.buttonTextForeColor.UseVisualStyleBackColor = true;
            this.buttonTextForeColor.Click += new System.EventHandler(this.buttonTextForeColor_Click);
            // 
            // tabPageHotKeys
            // 
            this.tabPageHotKeys.Controls.Add(this.GeneralCommandHotKeysGroupBox);
            this.tabPageHotKeys.Controls.Add(this.BasicHotKeysGroupBox);
            this.tabPageHotKeys.Location = new System.Drawing.Point(4, 21);
            this.tabPageHotKeys.Name = "tabPageHotKeys";
            this.tabPageHotKeys.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHotKeys.Size = new System.Drawing.Size(1025, 578);
            this.tabPageHotKeys.TabIndex = 1;
            this.tabPageHotKeys.Text = "ホットキー";
            this.tabPageHotKeys.UseVisualStyleBackColor = true;
            // 
            // GeneralCommandHotKeysGroupBox
            // 
            this.GeneralCommandHotKeysGroupBox.Controls.Add(this.GeneralCommandHotKeysTableLayoutPanel);
            this.GeneralCommandHotKeysGroupBox.Location = new System.Drawing.Point(16, 228);
            this.GeneralCommandHotKeysGroupBox.Name = "GeneralCommandHotKeysGroupBox";
            this.GeneralCommandHotKeysGroupBox.Size = new System.Drawing.Size(658, 329);
            this.GeneralCommandHotKeysGroupBox.TabIndex = 1;
            this.GeneralCommandHotKeysGroupBox.TabStop = false;
            this.GeneralCommandHotKeysGroupBox.Text = "コマンド(&G)";
            // 
            // GeneralCommandHotKeysTableLayoutPanel
            // 
            this.GeneralCommandHotKeysTableLayoutPanel.ColumnCount = 1;
            this.GeneralCommandHotKeysTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.GeneralCommandHotKeysTableLayoutPanel.Controls.Add(this.toolStrip2, 0, 0);
            this.GeneralCommandHotKeysTableLayoutPanel.Controls.Add(this.GeneralCommandHotKeysListBox, 0, 1);
            this.GeneralCommandHotKeysTableLayoutPanel.Location = new System.Drawing.Point(15, 28);
            this.GeneralCommandHotKeysTableLayoutPanel.Name = "GeneralCommandHotKeysTableLayoutPanel";
            this.GeneralCommandHotKeysTableLayoutPanel.RowCount = 2;
            this.GeneralCommandHotKeysTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.GeneralCommandHotKeysTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.GeneralCommandHotKeysTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.GeneralCommandHotKeysTableLayoutPanel.Size = new System.Drawing.Size(620, 282);
            this.GeneralCommandHotKeysTableLayoutPanel.TabIndex = 0;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAddGeneralCommandHotKey,
            this.toolStripButtonEditGeneralCommandHotKey,
            this.toolStripButtonRemoveGeneralCommandHotKeys});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(620, 25);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButtonAddGeneralCommandHotKey
            // 
            this.toolStripButtonAddGeneralCommandHotKey.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonAddGeneralCommandHotKey.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddGeneralCommandHotKey.Image")));
            this.toolStripButtonAddGeneralCommandHotKey.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddGeneralCommandHotKey.Name = "toolStripButtonAddGeneralCommandHotKey";
            this.toolStripButtonAddGeneralCommandHotKey.Size = new System.Drawing.Size(49, 22);
            this.toolStripButtonAddGeneralCommandHotKey.Text = "追加(&A)";
            this.toolStripButtonAddGeneralCommandHotKey.Click += new System.EventHandler(this.toolStripButtonAddGeneralCommandHotKey_Click);
            // 
            // toolStripButtonEditGeneralCommandHotKey
            // 
            this.toolStripButtonEditGeneralCommandHotKey.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonEditGeneralCommandHotKey.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonEditGeneralCommandHotKey.Image")));
            this.toolStripButtonEditGeneralCommandHotKey.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEditGeneralCommandHotKey.Name = "toolStripButtonEditGeneralCommandHotKey";
            this.toolStripButtonEditGeneralCommandHotKey.Size = new System.Drawing.Size(48, 22);
            this.toolStripButtonEditGeneralCommandHotKey.Text = "編集(&E)";
            this.toolStripButtonEditGeneralCommandHotKey.Click += new System.EventHandler(this.toolStripButtonEditGeneralCommandHotKey_Click);
            // 
            // toolStripButtonRemoveGeneralCommandHotKeys
            // 
            this.toolStripButtonRemoveGeneralCommandHotKeys.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonRemoveGeneralCommandHotKeys.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRemoveGeneralCommandHotKeys.Image")));
            this.toolStripButtonRemoveGeneralCommandHotKeys.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRemoveGeneralCommandHotKeys.Name = "toolStripButtonRemoveGeneralCommandHotKeys";
            this.toolStripButtonRemoveGeneralCommandHotKeys.Size = new System.Drawing.Size(49, 22);
            this.toolStripButtonRemoveGeneralCommandHotKeys.Text = "削除(&D)";
            this.toolStripButtonRemoveGeneralCommandHotKeys.Click += new System.EventHandler(this.toolStripButtonRemoveGeneralCommandHotKeys_Click);
            // 
            // GeneralCommandHotKeysListBox
            // 
            this.GeneralCommandHotKeysListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GeneralCommandHotKeysListBox.FormattingEnabled = true;
            this.GeneralCommandHotKeysListBox.ItemHeight = 12;
            this.GeneralCommandHotKeysListBox.Location = new System.Drawing.Point(3, 33);
            this.GeneralCommandHotKeysListBox.Name = "GeneralCommandHotKeysListBox";
            this.GeneralCommandHotKeysListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.GeneralCommandHotKeysListBox.Size = new System.Drawing.Size(614, 246);
            this.GeneralCommandHotKeysListBox.Sorted = true;
            this.GeneralCommandHotKeysListBox.TabIndex = 1;
            this.GeneralCommandHotKeysListBox.DoubleClick += new System.EventHandler(this.GeneralCommandHotKeysListBox_DoubleClick);
            // 
            // BasicHotKeysGroupBox
            // 
            this.BasicHotKeysGroupBox.Controls.Add(this.HotKeysFlowLayoutPanel);
            this.BasicHotKeysGroupBox.Location = new System.Drawing.Point(16, 19);
            this.BasicHotKeysGroupBox.Name = "BasicHotKeysGroupBox";
            this.BasicHotKeysGroupBox.Size = new System.Drawing.Size(658, 192);
            this.BasicHotKeysGroupBox.TabIndex = 0;
            this.BasicHotKeysGroupBox.TabStop = false;
            this.BasicHotKeysGroupBox.Text = "本体(&B)";
            // 
            // HotKeysFlowLayoutPanel
            // 
            this.HotKeysFlowLayoutPanel.Controls.Add(this.ShowIncrementalSearchFormLabeledCombinationKeysBox);
            this.HotKeysFlowLayoutPanel.Controls.Add(this.ShowRepositoryEditFormLabeledCombinationKeysBox1);
            this.HotKeysFlowLayoutPanel.Controls.Add(this.ShowGeneralCommandSearchFormLabeledCombinationKeysBox);
            this.HotKeysFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.HotKeysFlowLayoutPanel.Location = new System.Drawing.Point(15, 27);
            this.HotKeysFlowLayoutPanel.Name = "HotKeysFlowLayoutPanel";
            this.HotKeysFlowLayoutPanel.Size = new System.Drawing.Size(436, 156);
            this.HotKeysFlowLayoutPanel.TabIndex = 0;
            // 
            // ShowIncrementalSearchFormLabeledCombinationKeysBox
            // 
            this.ShowIncrementalSearchFormLabeledCombinationKeysBox.CombinationKeysBox.Alt = false;
            this.ShowIncrementalSearchFormLabeledCombinationKeysBox.CombinationKeysBox.CombinationKeys = ((Velnelia.Windows.Forms.CombinationKeys)(resources.GetObject("resource.CombinationKeys")));
            this.ShowIncrementalSearchFormLabeledCombinationKeysBox.CombinationKeysBox.Control = false;
            this.ShowIncrementalSearchFormLabeledCombinationKeysBox.CombinationKeysBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ShowIncrementalSearchFormLabeledCombinationKeysBox.CombinationKeysBox.Location = new System.Drawing.Point(3, 15);
            this.ShowIncrementalSearchFormLabeledCombinationKeysBox.CombinationKeysBox.Name = "CombinationKeysBox";
            this.ShowIncrementalSearchFormLabeledCombinationKeysBox.CombinationKeysBox.Shift = false;
            this.ShowIncrementalSearchFormLabeledCombinationKeysBox.CombinationKeysBox.Size = new System.Drawing.Size(396, 26);
            this.ShowIncrementalSearchFormLabeledCombinationKeysBox.CombinationKeysBox.TabIndex = 1;
            this.ShowIncrementalSearchFormLabeledCombinationKeysBox.CombinationKeysBox.Windows = false;
            this.ShowIncrementalSearchFormLabeledCombinationKeysBox.Location = new System.Drawing.Point(3, 3);
            this.ShowIncrementalSearchFormLabeledCombinationKeysBox.Name = "ShowIncrementalSearchFormLabeledCombinationKeysBox";
            this.ShowIncrementalSearchFormLabeledCombinationKeysBox.Size = new System.Drawing.Size(402, 44);
            this.ShowIncrementalSearchFormLabeledCombinationKeysBox.TabIndex = 0;
            this.ShowIncrementalSearchFormLabeledCombinationKeysBox.TitleAnchor = System.Windows.Forms.AnchorStyles.Left;
            this.ShowIncrementalSearchFormLabeledCombinationKeysBox.TitleBackColor = System.Drawing.SystemColors.Control;
            this.ShowIncrementalSearchFormLabeledCombinationKeysBox.TitleDock = System.Windows.Forms.DockStyle.None;
            this.ShowIncrementalSearchFormLabeledCombinationKeysBox.TitleFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ShowIncrementalSearchFormLabeledCombinationKeysBox.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.ShowIncrementalSearchFormLabeledCombinationKeysBox.TitleText = "インクリメンタルサーチ(&I)";
            // 
            // ShowRepositoryEditFormLabeledCombinationKeysBox1
            // 
            this.ShowRepositoryEditFormLabeledCombinationKeysBox1.CombinationKeysBox.Alt = false;
            this.ShowRepositoryEditFormLabeledCombinationKeysBox1.CombinationKeysBox.CombinationKeys = ((Velnelia.Windows.Forms.CombinationKeys)(resources.GetObject("resource.CombinationKeys1")));
            this.ShowRepositoryEditFormLabeledCombinationKeysBox1.CombinationKeysBox.Control = false;
            this.ShowRepositoryEditFormLabeledCombinationKeysBox1.CombinationKeysBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ShowRepositoryEditFormLabeledCombinationKeysBox1.CombinationKeysBox.Location = new System.Drawing.Point(3, 15);
            this.ShowRepositoryEditFormLabeledCombinationKeysBox1.CombinationKeysBox.Name = "CombinationKeysBox";
            this.ShowRepositoryEditFormLabeledCombinationKeysBox1.CombinationKeysBox.Shift = false;
            this.ShowRepositoryEditFormLabeledCombinationKeysBox1.CombinationKeysBox.Size = new System.Drawing.Size(396, 26);
            this.ShowRepositoryEditFormLabeledCombinationKeysBox1.CombinationKeysBox.TabIndex = 1;
            this.ShowRepositoryEditFormLabeledCombinationKeysBox1.CombinationKeysBox.Windows = false;
            this.ShowRepositoryEditFormLabeledCombinationKeysBox1.Location = new System.Drawing.Point(3, 53);
            this.ShowRepositoryEditFormLabeledCombinationKeysBox1.Name = "ShowRepositoryEditFormLabeledCombinationKeysBox1";
            this.ShowRepositoryEditFormLabeledCombinationKeysBox1.Size = new System.Drawing.Size(402, 44);
            this.ShowRepositoryEditFormLabeledCombinationKeysBox1.TabIndex = 1;
            this.ShowRepositoryEditFormLabeledCombinationKeysBox1.TitleAnchor = System.Windows.Forms.AnchorStyles.Left;
            this.ShowRepositoryEditFormLabeledCombinationKeysBox1.TitleBackColor = System.Drawing.SystemColors.Control;
            this.ShowRepositoryEditFormLabeledCombinationKeysBox1.TitleDock = System.Windows.Forms.DockStyle.None;
            this.ShowRepositoryEditFormLabeledCombinationKeysBox1.TitleFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ShowRepositoryEditFormLabeledCombinationKeysBox1.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.ShowRepositoryEditFormLabeledCombinationKeysBox1.TitleText = "リポジトリの編集(&R)";
            // 
            // ShowGeneralCommandSearchFormLabeledCombinationKeysBox
            // 
            this.ShowGeneralCommandSearchFormLabeledCombinationKeysBox.CombinationKeysBox.Alt = false;
            this.ShowGeneralCommandSearchFormLabeledCombinationKeysBox.CombinationKeysBox.CombinationKeys = ((Velnelia.Windows.Forms.CombinationKeys)(resources.GetObject("resource.CombinationKeys2")));
            this.ShowGeneralCommandSearchFormLabeledCombinationKeysBox.CombinationKeysBox.Control = false;
            this.ShowGeneralCommandSearchFormLabeledCombinationKeysBox.CombinationKeysBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ShowGeneralCommandSearchFormLabeledCombinationKeysBox.CombinationKeysBox.Location = new System.Drawing.Point(3, 15);
            this.ShowGeneralCommandSearchFormLabeledCombinationKeysBox.CombinationKeysBox.Name = "CombinationKeysBox";
            this.ShowGeneralCommandSearchFormLabeledCombinationKeysBox.CombinationKeysBox.Shift = false;
            this.ShowGeneralCommandSearchFormLabeledCombinationKeysBox.CombinationKeysBox.Size = new System.Drawing.Size(396, 27);
            this.ShowGeneralCommandSearchFormLabeledCombinationKeysBox.CombinationKeysBox.TabIndex = 1;
            this.ShowGeneralCommandSearchFormLabeledCombinationKeysBox.CombinationKeysBox.Windows = false;
            this.ShowGeneralCommandSearchFormLabeledCombinationKeysBox.Location = new System.Drawing.Point(3, 103);
            this.ShowGeneralCommandSearchFormLabeledCombinationKeysBox.Name = "ShowGeneralCommandSearchFormLabeledCombinationKeysBox";
            this.ShowGeneralCommandSearchFormLabeledCombinationKeysBox.Size = new System.Drawing.Size(402, 45);
            this.ShowGeneralCommandSearchFormLabeledCombinationKeysBox.TabIndex = 2;
            this.ShowGeneralCommandSearchFormLabeledCombinationKeysBox.TitleAnchor = System.Windows.Forms.AnchorStyles.Left;
            this.ShowGeneralCommandSearchFormLabeledCombinationKeysBox.TitleBackColor = System.Drawing.SystemColors.Control;
            this.ShowGeneralCommandSearchFormLabeledCombinationKeysBox.TitleDock = System.Windows.Forms.DockStyle.None;
            this.ShowGeneralCommandSearchFormLabeledCombinationKeysBox.TitleFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ShowGeneralCommandSearchFormLabeledCombinationKeysBox.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.ShowGeneralCommandSearchFormLabeledCombinationKeysBox.TitleText = "コマンド(&G)";
            // 
            // tabPagePasters
            // 
            this.tabPagePasters.Controls.Add(this.PastersSplitContainer);
            this.tabPagePasters.Location = new System.Drawing.Point(4, 21);
            this.tabPagePasters.Name = "tabPagePasters";
            this.tabPagePasters.Size = new System.Drawing.Size(1025, 578);
            this.tabPagePasters.TabIndex = 6;
            this.tabPagePasters.Text = "プロセス別ペーストキー";
            this.tabPagePasters.UseVisualStyleBackColor = true;
            // 
            // PastersSplitContainer
            // 
            this.PastersSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PastersSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.PastersSplitContainer.IsSplitterFixed = true;
            this.PastersSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.PastersSplitContainer.Name = "PastersSplitContainer";
            this.PastersSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // PastersSplitContainer.Panel1
            // 
            this.PastersSplitContainer.Panel1.Controls.Add(this.toolStrip1);
            // 
            // PastersSplitContainer.Panel2
            // 
            this.PastersSplitContainer.Panel2.Controls.Add(this.PastersUpDownListBox);
            this.PastersSplitContainer.Size = new System.Drawing.Size(1025, 578);
            this.PastersSplitContainer.SplitterDistance = 34;
            this.PastersSplitContainer.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAdd,
            this.toolStripButtonCopy,
            this.toolStripButtonEdit,
            this.toolStripButtonRemove});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1025, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonAdd
            // 
            this.toolStripButtonAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonAdd.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAdd.Image")));
            this.toolStripButtonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.Size = new System.Drawing.Size(49, 22);
            this.toolStripButtonAdd.Text = "追加(&A)";
            this.toolStripButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
            // 
            // toolStripButtonCopy
            // 
            this.toolStripButtonCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCopy.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCopy.Image")));
            this.toolStripButtonCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCopy.Name = "toolStripButtonCopy";
            this.toolStripButtonCopy.Size = new System.Drawing.Size(51, 22);
            this.toolStripButtonCopy.Text = "コピー(&F)";
            this.toolStripButtonCopy.Click += new System.EventHandler(this.toolStripButtonCopy_Click);
            // 
            // toolStripButtonEdit
            // 
            this.toolStripButtonEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonEdit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonEdit.Image")));
            this.toolStripButtonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEdit.Name = "toolStripButtonEdit";
            this.toolStripButtonEdit.Size = new System.Drawing.Size(48, 22);
            this.toolStripButtonEdit.Text = "編集(&E)";
            this.toolStripButtonEdit.Click += new System.EventHandler(this.toolStripButtonEdit_Click);
            // 
            // toolStripButtonRemove
            // 
            this.toolStripButtonRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonRemove.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRemove.Image")));
            this.toolStripButtonRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRemove.Name = "toolStripButtonRemove";
            this.toolStripButtonRemove.Size = new System.Drawing.Size(49, 22);
            this.toolStripButtonRemove.Text = "削除(&R)";
            this.toolStripButtonRemove.Click += new System.EventHandler(this.toolStripButtonRemove_Click);
            // 
            // PastersUpDownListBox
            // 
            this.PastersUpDownListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PastersUpDownListBox.DownButtonText = "&Down";
            this.PastersUpDownListBox.ListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PastersUpDownListBox.ListBox.FormattingEnabled = true;
            this.PastersUpDownListBox.ListBox.ItemHeight = 12;
            this.PastersUpDownListBox.ListBox.Location = new System.Drawing.Point(3, 3);
            this.PastersUpDownListBox.ListBox.Name = "ContentsListBox";
            this.PastersUpDownListBox.ListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.PastersUpDownListBox.ListBox.Size = new System.Drawing.Size(959, 532);
            this.PastersUpDownListBox.ListBox.TabIndex = 0;
            this.PastersUpDownListBox.ListBox.DoubleClick += new System.EventHandler(this.PastersUpDownListBox_ListBox_DoubleClick);
            this.PastersUpDownListBox.Location = new System.Drawing.Point(0, 0);
            this.PastersUpDownListBox.Name = "PastersUpDownListBox";
            this.PastersUpDownListBox.Size = new System.Drawing.Size(1025, 540);
            this.PastersUpDownListBox.TabIndex = 0;
            this.PastersUpDownListBox.UpButtonText = "&Up";
            // 
            // tabPageEtc
            // 
            this.tabPageEtc.Controls.Add(this.BeforePasteDelayLabeledNumericUpDown);
            this.tabPageEtc.Controls.Add(this.CheckAndRegisterChainGroupBox);
            this.tabPageEtc.Controls.Add(this.CopyGroupBox);
            this.tabPageEtc.Controls.Add(this.MaxHistoryItemCountLabeledNumericUpDown);
            this.tabPageEtc.Location = new System.Drawing.Point(4, 21);
            this.tabPageEtc.Name = "tabPageEtc";
            this.tabPageEtc.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEtc.Size = new System.Drawing.Size(1025, 578);
            this.tabPageEtc.TabIndex = 2;
            this.tabPageEtc.Text = "その他";
            this.tabPageEtc.UseVisualStyleBackColor = true;
            // 
            // CheckAndRegisterChainGroupBox
            // 
            this.CheckAndRegisterChainGroupBox.Controls.Add(this.CheckAndRegisterChainIntervalLabeledNumericUpDown);
            this.CheckAndRegisterChainGroupBox.Controls.Add(this.CheckAndRegisterChainEnabledCheckBox);
            this.CheckAndRegisterChainGroupBox.Location = new System.Drawing.Point(18, 221);
            this.CheckAndRegisterChainGroupBox.Name = "CheckAndRegisterChainGroupBox";
            this.CheckAndRegisterChainGroupBox.Size = new System.Drawing.Size(224, 116);
            this.CheckAndRegisterChainGroupBox.TabIndex = 1;
            this.CheckAndRegisterChainGroupBox.TabStop = false;
            this.CheckAndRegisterChainGroupBox.Text = "クリップボードチェーンの監視(&S)";
            // 
            // CheckAndRegisterChainIntervalLabeledNumericUpDown
            // 
            this.CheckAndRegisterChainIntervalLabeledNumericUpDown.Location = new System.Drawing.Point(15, 58);
            this.CheckAndRegisterChainIntervalLabeledNumericUpDown.Name = "CheckAndRegisterChainIntervalLabeledNumericUpDown";
            this.CheckAndRegisterChainIntervalLabeledNumericUpDown.NumericUpDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CheckAndRegisterChainIntervalLabeledNumericUpDown.NumericUpDown.Location = new System.Drawing.Point(3, 15);
            this.CheckAndRegisterChainIntervalLabeledNumericUpDown.NumericUpDown.Name = "";
            this.CheckAndRegisterChainIntervalLabeledNumericUpDown.NumericUpDown.Size = new System.Drawing.Size(189, 19);
            this.CheckAndRegisterChainIntervalLabeledNumericUpDown.NumericUpDown.TabIndex = 1;
            this.CheckAndRegisterChainIntervalLabeledNumericUpDown.Size = new System.Drawing.Size(195, 40);
            this.CheckAndRegisterChainIntervalLabeledNumericUpDown.TabIndex = 1;
            this.CheckAndRegisterChainIntervalLabeledNumericUpDown.TitleAnchor = System.Windows.Forms.AnchorStyles.Left;
            this.CheckAndRegisterChainIntervalLabeledNumericUpDown.TitleBackColor = System.Drawing.SystemColors.Control;
            this.CheckAndRegisterChainIntervalLabeledNumericUpDown.TitleDock = System.Windows.Forms.DockStyle.None;
            this.CheckAndRegisterChainIntervalLabeledNumericUpDown.TitleFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CheckAndRegisterChainIntervalLabeledNumericUpDown.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckAndRegisterChainIntervalLabeledNumericUpDown.TitleText = "監視間隔（ミリ秒)(&I)";
            // 
            // CheckAndRegisterChainEnabledCheckBox
            // 
            this.CheckAndRegisterChainEnabledCheckBox.AutoSize = true;
            this.CheckAndRegisterChainEnabledCheckBox.Location = new System.Drawing.Point(15, 26);
            this.CheckAndRegisterChainEnabledCheckBox.Name = "CheckAndRegisterChainEnabledCheckBox";
            this.CheckAndRegisterChainEnabledCheckBox.Size = new System.Drawing.Size(63, 16);
            this.CheckAndRegisterChainEnabledCheckBox.TabIndex = 0;
            this.CheckAndRegisterChainEnabledCheckBox.Text = "有効(&E)";
            this.CheckAndRegisterChainEnabledCheckBox.UseVisualStyleBackColor = true;
            // 
            // CopyGroupBox
            // 
            this.CopyGroupBox.Controls.Add(this.CopyReTryTimesLabeledNumericUpDown);
            this.CopyGroupBox.Controls.Add(this.CopyReTryDelayLabeledNumericUpDown);
            this.CopyGroupBox.Location = new System.Drawing.Point(18, 17);
            this.CopyGroupBox.Name = "CopyGroupBox";
            this.CopyGroupBox.Size = new System.Drawing.Size(224, 124);
            this.CopyGroupBox.TabIndex = 0;
            this.CopyGroupBox.TabStop = false;
            this.CopyGroupBox.Text = "クリップボードへコピーする時(&B)";
            // 
            // BeforePasteDelayLabeledNumericUpDown
            // 
            this.BeforePasteDelayLabeledNumericUpDown.Location = new System.Drawing.Point(18, 164);
            this.BeforePasteDelayLabeledNumericUpDown.Name = "BeforePasteDelayLabeledNumericUpDown";
            this.BeforePasteDelayLabeledNumericUpDown.NumericUpDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BeforePasteDelayLabeledNumericUpDown.NumericUpDown.Location = new System.Drawing.Point(3, 15);
            this.BeforePasteDelayLabeledNumericUpDown.NumericUpDown.Name = "";
            this.BeforePasteDelayLabeledNumericUpDown.NumericUpDown.Size = new System.Drawing.Size(218, 19);
            this.BeforePasteDelayLabeledNumericUpDown.NumericUpDown.TabIndex = 1;
            this.BeforePasteDelayLabeledNumericUpDown.Size = new System.Drawing.Size(224, 40);
            this.BeforePasteDelayLabeledNumericUpDown.TabIndex = 0;
            this.BeforePasteDelayLabeledNumericUpDown.TitleAnchor = System.Windows.Forms.AnchorStyles.Left;
            this.BeforePasteDelayLabeledNumericUpDown.TitleBackColor = System.Drawing.SystemColors.Control;
            this.BeforePasteDelayLabeledNumericUpDown.TitleDock = System.Windows.Forms.DockStyle.None;
            this.BeforePasteDelayLabeledNumericUpDown.TitleFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BeforePasteDelayLabeledNumericUpDown.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.BeforePasteDelayLabeledNumericUpDown.TitleText = "貼り付け前の待機時間（ミリ秒)(&D)";
            // 
            // CopyReTryTimesLabeledNumericUpDown
            // 
            this.CopyReTryTimesLabeledNumericUpDown.Location = new System.Drawing.Point(15, 28);
            this.CopyReTryTimesLabeledNumericUpDown.Name = "CopyReTryTimesLabeledNumericUpDown";
            this.CopyReTryTimesLabeledNumericUpDown.NumericUpDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CopyReTryTimesLabeledNumericUpDown.NumericUpDown.Location = new System.Drawing.Point(3, 15);
            this.CopyReTryTimesLabeledNumericUpDown.NumericUpDown.Name = "";
            this.CopyReTryTimesLabeledNumericUpDown.NumericUpDown.Size = new System.Drawing.Size(189, 19);
            this.CopyReTryTimesLabeledNumericUpDown.NumericUpDown.TabIndex = 1;
            this.CopyReTryTimesLabeledNumericUpDown.Size = new System.Drawing.Size(195, 40);
            this.CopyReTryTimesLabeledNumericUpDown.TabIndex = 1;
            this.CopyReTryTimesLabeledNumericUpDown.TitleAnchor = System.Windows.Forms.AnchorStyles.Left;
            this.CopyReTryTimesLabeledNumericUpDown.TitleBackColor = System.Drawing.SystemColors.Control;
            this.CopyReTryTimesLabeledNumericUpDown.TitleDock = System.Windows.Forms.DockStyle.None;
            this.CopyReTryTimesLabeledNumericUpDown.TitleFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CopyReTryTimesLabeledNumericUpDown.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.CopyReTryTimesLabeledNumericUpDown.TitleText = "リトライ回数(&T)";
            // 
            // CopyReTryDelayLabeledNumericUpDown
            // 
            this.CopyReTryDelayLabeledNumericUpDown.Location = new System.Drawing.Point(15, 74);
            this.CopyReTryDelayLabeledNumericUpDown.Name = "CopyReTryDelayLabeledNumericUpDown";
            this.CopyReTryDelayLabeledNumericUpDown.NumericUpDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CopyReTryDelayLabeledNumericUpDown.NumericUpDown.Location = new System.Drawing.Point(3, 15);
            this.CopyReTryDelayLabeledNumericUpDown.NumericUpDown.Name = "";
            this.CopyReTryDelayLabeledNumericUpDown.NumericUpDown.Size = new System.Drawing.Size(189, 19);
            this.CopyReTryDelayLabeledNumericUpDown.NumericUpDown.TabIndex = 1;
            this.CopyReTryDelayLabeledNumericUpDown.Size = new System.Drawing.Size(195, 40);
            this.CopyReTryDelayLabeledNumericUpDown.TabIndex = 2;
            this.CopyReTryDelayLabeledNumericUpDown.TitleAnchor = System.Windows.Forms.AnchorStyles.Left;
            this.CopyReTryDelayLabeledNumericUpDown.TitleBackColor = System.Drawing.SystemColors.Control;
            this.CopyReTryDelayLabeledNumericUpDown.TitleDock = System.Windows.Forms.DockStyle.None;
            this.CopyReTryDelayLabeledNumericUpDown.TitleFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CopyReTryDelayLabeledNumericUpDown.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.CopyReTryDelayLabeledNumericUpDown.TitleText = "リトライ待機時間（ミリ秒)(&R)";
            // 
            // MaxHistoryItemCountLabeledNumericUpDown
            // 
            this.MaxHistoryItemCountLabeledNumericUpDown.Location = new System.Drawing.Point(18, 353);
            this.MaxHistoryItemCountLabeledNumericUpDown.Name = "MaxHistoryItemCountLabeledNumericUpDown";
            this.MaxHistoryItemCountLabeledNumericUpDown.NumericUpDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MaxHistoryItemCountLabeledNumericUpDown.NumericUpDown.Location = new System.Drawing.Point(3, 15);
            this.MaxHistoryItemCountLabeledNumericUpDown.NumericUpDown.Name = "";
            this.MaxHistoryItemCountLabeledNumericUpDown.NumericUpDown.Size = new System.Drawing.Size(218, 19);
            this.MaxHistoryItemCountLabeledNumericUpDown.NumericUpDown.TabIndex = 1;
            this.MaxHistoryItemCountLabeledNumericUpDown.Size = new System.Drawing.Size(224, 40);
            this.MaxHistoryItemCountLabeledNumericUpDown.TabIndex = 2;
            this.MaxHistoryItemCountLabeledNumericUpDown.TitleAnchor = System.Windows.Forms.AnchorStyles.Left;
            this.MaxHistoryItemCountLabeledNumericUpDown.TitleBackColor = System.Drawing.SystemColors.Control;
            this.MaxHistoryItemCountLabeledNumericUpDown.TitleDock = System.Windows.Forms.DockStyle.None;
            this.MaxHistoryItemCountLabeledNumericUpDown.TitleFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MaxHistoryItemCountLabeledNumericUpDown.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.MaxHistoryItemCountLabeledNumericUpDown.TitleText = "履歴保存数(&H)";
            // 
            // tabPageFormatSupporters
            // 
            this.tabPageFormatSupporters.Controls.Add(this.tabControlFormats);
            this.tabPageFormatSupporters.Location = new System.Drawing.Point(4, 21);
            this.tabPageFormatSupporters.Name = "tabPageFormatSupporters";
            this.tabPageFormatSupporters.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFormatSupporters.Size = new System.Drawing.Size(1025, 578);
            this.tabPageFormatSupporters.TabIndex = 3;
            this.tabPageFormatSupporters.Text = "フォーマットサポーター";
            this.tabPageFormatSupporters.UseVisualStyleBackColor = true;
            // 
            // tabControlFormats
            // 
            this.tabControlFormats.Controls.Add(this.tabPageFormatsGeneral);
            this.tabControlFormats.Location = new System.Drawing.Point(19, 28);
            this.tabControlFormats.Name = "tabControlFormats";
            this.tabControlFormats.SelectedIndex = 0;
            this.tabControlFormats.Size = new System.Drawing.Size(913, 335);
            this.tabControlFormats.TabIndex = 1;
            // 
            // tabPageFormatsGeneral
            // 
            this.tabPageFormatsGeneral.Controls.Add(this.FormatSupportersLabeledPluginsPreferenceBox);
            this.tabPageFormatsGeneral.Location = new System.Drawing.Point(4, 21);
            this.tabPageFormatsGeneral.Name = "tabPageFormatsGeneral";
            this.tabPageFormatsGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFormatsGeneral.Size = new System.Drawing.Size(905, 310);
            this.tabPageFormatsGeneral.TabIndex = 0;
            this.tabPageFormatsGeneral.Text = "全般";
            this.tabPageFormatsGeneral.UseVisualStyleBackColor = true;
            // 
            // FormatSupportersLabeledPluginsPreferenceBox
            // 
            this.FormatSupportersLabeledPluginsPreferenceBox.Location = new System.Drawing.Point(72, 71);
            this.FormatSupportersLabeledPluginsPreferenceBox.Name = "FormatSupportersLabeledPluginsPreferenceBox";
            // 
            // FormatSupportersLabeledPluginsPreferenceBox.PluginsPreferenceBox
            // 
            this.FormatSupportersLabeledPluginsPreferenceBox.PluginsPreferenceBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormatSupportersLabeledPluginsPreferenceBox.PluginsPreferenceBox.Location = new System.Drawing.Point(3, 15);
            this.FormatSupportersLabeledPluginsPreferenceBox.PluginsPreferenceBox.Name = "PluginsPreferenceBox";
            this.FormatSupportersLabeledPluginsPreferenceBox.PluginsPreferenceBox.Size = new System.Drawing.Size(74, 22);
            this.FormatSupportersLabeledPluginsPreferenceBox.PluginsPreferenceBox.TabIndex = 1;
            this.FormatSupportersLabeledPluginsPreferenceBox.Size = new System.Drawing.Size(80, 40);
            this.FormatSupportersLabeledPluginsPreferenceBox.TabIndex = 0;
            this.FormatSupportersLabeledPluginsPreferenceBox.TitleAnchor = System.Windows.Forms.AnchorStyles.Left;
            this.FormatSupportersLabeledPluginsPreferenceBox.TitleBackColor = System.Drawing.SystemColors.Control;
            this.FormatSupportersLabeledPluginsPreferenceBox.TitleDock = System.Windows.Forms.DockStyle.None;
            this.FormatSupportersLabeledPluginsPreferenceBox.TitleFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormatSupportersLabeledPluginsPreferenceBox.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.FormatSupportersLabeledPluginsPreferenceBox.TitleText = "title";
            // 
            // tabPageProcessors
            // 
            this.tabPageProcessors.Controls.Add(this.tabControlProcessors);
            this.tabPageProcessors.Location = new System.Drawing.Point(4, 21);
            this.tabPageProcessors.Name = "tabPageProcessors";
            this.tabPageProcessors.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProcessors.Size = new System.Drawing.Size(1025, 578);
            this.tabPageProcessors.TabIndex = 5;
            this.tabPageProcessors.Text = "プロセッサ";
            this.tabPageProcessors.UseVisualStyleBackColor = true;
            // 
            // tabControlProcessors
            // 
            this.tabControlProcessors.Controls.Add(this.tabPageProcessorsGeneral);
            this.tabControlProcessors.Location = new System.Drawing.Point(6, 20);
            this.tabControlProcessors.Name = "tabControlProcessors";
            this.tabControlProcessors.SelectedIndex = 0;
            this.tabControlProcessors.Size = new System.Drawing.Size(890, 264);
            this.tabControlProcessors.TabIndex = 0;
            // 
            // tabPageProcessorsGeneral
            // 
            this.tabPageProcessorsGeneral.Controls.Add(this.ProcessorsLabeledPluginsPreferenceBox);
            this.tabPageProcessorsGeneral.Location = new System.Drawing.Point(4, 21);
            this.tabPageProcessorsGeneral.Name = "tabPageProcessorsGeneral";
            this.tabPageProcessorsGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProcessorsGeneral.Size = new System.Drawing.Size(882, 239);
            this.tabPageProcessorsGeneral.TabIndex = 0;
            this.tabPageProcessorsGeneral.Text = "全般";
            this.tabPageProcessorsGeneral.UseVisualStyleBackColor = true;
            // 
            // ProcessorsLabeledPluginsPreferenceBox
            // 
            this.ProcessorsLabeledPluginsPreferenceBox.Location = new System.Drawing.Point(67, 43);
            this.ProcessorsLabeledPluginsPreferenceBox.Name = "ProcessorsLabeledPluginsPreferenceBox";
            // 
            // ProcessorsLabeledPluginsPreferenceBox.PluginsPreferenceBox
            // 
            this.ProcessorsLabeledPluginsPreferenceBox.PluginsPreferenceBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProcessorsLabeledPluginsPreferenceBox.PluginsPreferenceBox.Location = new System.Drawing.Point(3, 15);
            this.ProcessorsLabeledPluginsPreferenceBox.PluginsPreferenceBox.Name = "PluginsPreferenceBox";
            this.ProcessorsLabeledPluginsPreferenceBox.PluginsPreferenceBox.Size = new System.Drawing.Size(74, 22);
            this.ProcessorsLabeledPluginsPreferenceBox.PluginsPreferenceBox.TabIndex = 1;
            this.ProcessorsLabeledPluginsPreferenceBox.Size = new System.Drawing.Size(80, 40);
            this.ProcessorsLabeledPluginsPreferenceBox.TabIndex = 0;
            this.ProcessorsLabeledPluginsPreferenceBox.TitleAnchor = System.Windows.Forms.AnchorStyles.Left;
            this.ProcessorsLabeledPluginsPreferenceBox.TitleBackColor = System.Drawing.SystemColors.Control;
            this.ProcessorsLabeledPluginsPreferenceBox.TitleDock = System.Windows.Forms.DockStyle.None;
            this.ProcessorsLabeledPluginsPreferenceBox.TitleFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ProcessorsLabeledPluginsPreferenceBox.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.ProcessorsLabeledPluginsPreferenceBox.TitleText = "title";
            // 
            // OptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.okCancelPanel1.CancelButton;
            this.ClientSize = new System.Drawing.Size(1039, 652);
            this.Controls.Add(this.tableLayoutPanelRoot);
            this.Name = "OptionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "オプション";
            this.tableLayoutPanelRoot.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageIncrementalSearch.ResumeLayout(false);
            this.IncrementalSearchKeysGroupBox.ResumeLayout(false);
            this.tableLayoutPanelLocalKeyBind.ResumeLayout(false);
            this.IncrementalSearchViewOptionsGroupBox.ResumeLayout(false);
            this.tabPageHotKeys.ResumeLayout(false);
            this.GeneralCommandHotKeysGroupBox.ResumeLayout(false);
            this.GeneralCommandHotKeysTableLayoutPanel.ResumeLayout(false);
            this.GeneralCommandHotKeysTableLayoutPanel.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.BasicHotKeysGroupBox.ResumeLayout(false);
            this.HotKeysFlowLayoutPanel.ResumeLayout(false);
            this.tabPagePasters.ResumeLayout(false);
            this.PastersSplitContainer.Panel1.ResumeLayout(false);
            this.PastersSplitContainer.Panel1.PerformLayout();
            this.PastersSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PastersSplitContainer)).EndInit();
            this.PastersSplitContainer.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabPageEtc.ResumeLayout(false);
            this.CheckAndRegisterChainGroupBox.ResumeLayout(false);
            this.CheckAndRegisterChainGroupBox.PerformLayout();
            this.CopyGroupBox.ResumeLayout(false);
            this.tabPageFormatSupporters.ResumeLayout(false);
            this.tabControlFormats.ResumeLayout(false);
            this.tabPageFormatsGeneral.ResumeLayout(false);
            this.tabPageProcessors.ResumeLayout(false);
            this.tabControlProcessors.ResumeLayout(false);
            this.tabPageProcessorsGeneral.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRoot;
        private System.Windows.Forms.FontDialog fontDialog1;
        private Velnelia.Windows.Forms.OKCancelPanel okCancelPanel1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageHotKeys;
        private System.Windows.Forms.Button buttonTextBackColor;
        private System.Windows.Forms.Button buttonTextForeColor;
        private Velnelia.Windows.Forms.LabeledTextBox labeledTextBoxFontSample;
        private System.Windows.Forms.Button buttonFont;
        private System.Windows.Forms.TabPage tabPageFormatSupporters;
        private System.Windows.Forms.TabPage tabPageEtc;
        private System.Windows.Forms.TabPage tabPageIncrementalSearch;
        private Velnelia.Windows.Forms.AutoGeneration.ControllerFactory ControllerFactory;
        private readonly Velnelia.Windows.Forms.AutoGeneration.ControllerCollection ControllerCollection = new Velnelia.Windows.Forms.AutoGeneration.ControllerCollection();
        private Velnelia.Windows.Forms.LabeledCombinationKeysBox ShowIncrementalSearchFormLabeledCombinationKeysBox;
        private System.Windows.Forms.GroupBox IncrementalSearchKeysGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLocalKeyBind;
        private Velnelia.Windows.Forms.LabeledKeysBox CopyAndPasteLabeledKeysBox;
        private Velnelia.Windows.Forms.LabeledKeysBox ShowCommandSearchFormLabeledKeysBox;
        private Velnelia.Windows.Forms.LabeledKeysBox CopyLabeledKeysBox;
        private System.Windows.Forms.TabPage tabPageProcessors;
        private System.Windows.Forms.TabControl tabControlFormats;
        private System.Windows.Forms.TabPage tabPageFormatsGeneral;
        private System.Windows.Forms.TabControl tabControlProcessors;
        private System.Windows.Forms.TabPage tabPageProcessorsGeneral;
        private ClipExtension.Controls.LabeledPluginsPreferenceBox FormatSupportersLabeledPluginsPreferenceBox;
        private ClipExtension.Controls.LabeledPluginsPreferenceBox ProcessorsLabeledPluginsPreferenceBox;
        public ClipExtension.Options.AllOptions AllOptions { get; private set; }
        private Velnelia.Windows.Forms.LabeledNumericUpDown MaxHistoryItemCountLabeledNumericUpDown;
        private System.Windows.Forms.GroupBox CopyGroupBox;
        private Velnelia.Windows.Forms.LabeledNumericUpDown CopyReTryTimesLabeledNumericUpDown;
        private Velnelia.Windows.Forms.LabeledNumericUpDown CopyReTryDelayLabeledNumericUpDown;
        private Velnelia.Windows.Forms.LabeledNumericUpDown MaxShowItemCountLabeledNumericUpDown;
        private System.Windows.Forms.GroupBox CheckAndRegisterChainGroupBox;
        private Velnelia.Windows.Forms.LabeledNumericUpDown CheckAndRegisterChainIntervalLabeledNumericUpDown;
        private System.Windows.Forms.CheckBox CheckAndRegisterChainEnabledCheckBox;
        private System.Windows.Forms.TabPage tabPagePasters;
        private System.Windows.Forms.SplitContainer PastersSplitContainer;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonEdit;
        private System.Windows.Forms.ToolStripButton toolStripButtonRemove;
        private Velnelia.Windows.Forms.UpDownListBox PastersUpDownListBox;
        private System.Windows.Forms.ToolStripButton toolStripButtonCopy;
        private System.Windows.Forms.GroupBox IncrementalSearchViewOptionsGroupBox;
        private System.Windows.Forms.FlowLayoutPanel HotKeysFlowLayoutPanel;
        private Velnelia.Windows.Forms.LabeledCombinationKeysBox ShowRepositoryEditFormLabeledCombinationKeysBox1;
        private System.Windows.Forms.GroupBox BasicHotKeysGroupBox;
        private System.Windows.Forms.GroupBox GeneralCommandHotKeysGroupBox;
        private System.Windows.Forms.TableLayoutPanel GeneralCommandHotKeysTableLayoutPanel;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ListBox GeneralCommandHotKeysListBox;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddGeneralCommandHotKey;
        private System.Windows.Forms.ToolStripButton toolStripButtonEditGeneralCommandHotKey;
        private System.Windows.Forms.ToolStripButton toolStripButtonRemoveGeneralCommandHotKeys;
        private Velnelia.Windows.Forms.LabeledNumericUpDown BeforePasteDelayLabeledNumericUpDown;
        private Velnelia.Windows.Forms.LabeledCombinationKeysBox ShowGeneralCommandSearchFormLabeledCombinationKeysBox;
        private ClipExtension.Main.CommandTable<ClipExtension.Plugins.GeneralCommandArgs> GeneralCommandTable;
    }
}
