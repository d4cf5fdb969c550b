using System.Windows.Forms;

namespace ClipExtension
{
	partial class IncrementalSearchForm
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			// components stays null unless the designer added components. Child controls are
			// released by base.Dispose.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
			this.ViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToggleInformationPanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SearchOptionsSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.NormalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.RegexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MigemoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FirstMatchingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CaseSensitiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// MenuStrip1
			// 
			this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SearchOptionsSToolStripMenuItem,
            this.ViewToolStripMenuItem});
			this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
			this.MenuStrip1.Name = "MenuStrip1";
			this.MenuStrip1.Size = new System.Drawing.Size(748, 24);
			this.MenuStrip1.TabIndex = 0;
			this.MenuStrip1.Text = "menuStrip1";
			// 
			// ViewToolStripMenuItem
			// 
			this.ViewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToggleInformationPanelToolStripMenuItem});
			this.ViewToolStripMenuItem.Name = "ViewToolStripMenuItem";
			this.ViewToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
			this.ViewToolStripMenuItem.Text = "表示(&V)";
			// 
			// ToggleInformationPanelToolStripMenuItem
			// 
			this.ToggleInformationPanelToolStripMenuItem.Name = "ToggleInformationPanelToolStripMenuItem";
			this.ToggleInformationPanelToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.I)));
			this.ToggleInformationPanelToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
			this.ToggleInformationPanelToolStripMenuItem.Text = "情報欄の表示・非表示(&I)";
			this.ToggleInformationPanelToolStripMenuItem.Click += new System.EventHandler(this.ToggleInformationPanelToolStripMenuItem_Click);
			// 
			// SearchOptionsSToolStripMenuItem
			// 
			this.SearchOptionsSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NormalToolStripMenuItem,
            this.RegexToolStripMenuItem,
            this.MigemoToolStripMenuItem,
            this.toolStripSeparator1,
            this.FirstMatchingToolStripMenuItem,
            this.CaseSensitiveToolStripMenuItem});
			this.SearchOptionsSToolStripMenuItem.Name = "SearchOptionsSToolStripMenuItem";
			this.SearchOptionsSToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
			this.SearchOptionsSToolStripMenuItem.Text = "検索(&S)";
			// 
			// NormalToolStripMenuItem
			// 
			this.NormalToolStripMenuItem.Name = "NormalToolStripMenuItem";
			this.NormalToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
			this.NormalToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
			this.NormalToolStripMenuItem.Text = "通常(&N)";
			this.NormalToolStripMenuItem.Click += new System.EventHandler(this.NormalToolStripMenuItem_Click);
			// 
			// RegexToolStripMenuItem
			// 
			this.RegexToolStripMenuItem.Name = "RegexToolStripMenuItem";
			this.RegexToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
			this.RegexToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
			this.RegexToolStripMenuItem.Text = "正規表現(&R)";
			this.RegexToolStripMenuItem.Click += new System.EventHandler(this.RegexToolStripMenuItem_Click);
			// 
			// MigemoToolStripMenuItem
			// 
			this.MigemoToolStripMenuItem.Name = "MigemoToolStripMenuItem";
			this.MigemoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
			this.MigemoToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
			this.MigemoToolStripMenuItem.Text = "Migemo(&M)";
			this.MigemoToolStripMenuItem.Click += new System.EventHandler(this.MigemoToolStripMenuItem_Click);
			// 
			// FirstMatchingToolStripMenuItem
			// 
			this.FirstMatchingToolStripMenuItem.Name = "FirstMatchingToolStripMenuItem";
			this.FirstMatchingToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
			this.FirstMatchingToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.FirstMatchingToolStripMenuItem.Text = "先頭一致(&I)";
			this.FirstMatchingToolStripMenuItem.Click += new System.EventHandler(this.FirstMatchingToolStripMenuItem_Click);
			// 
			// CaseSensitiveToolStripMenuItem
			// 
			this.CaseSensitiveToolStripMenuItem.Name = "CaseSensitiveToolStripMenuItem";
			this.CaseSensitiveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.CaseSensitiveToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.CaseSensitiveToolStripMenuItem.Text = "大文字・小文字の区別(&S)";
			this.CaseSensitiveToolStripMenuItem.Click += new System.EventHandler(this.CaseSensitiveToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(228, 6);
			// 
			// IncrementalSearchForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(748, 488);
			this.Controls.Add(this.MenuStrip1);
			this.KeyPreview = true;
			this.Name = "IncrementalSearchForm";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.IncrementalSearchForm_FormClosed);
			this.Shown += new System.EventHandler(this.IncrementalSearchForm_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IncrementalSearchForm_KeyDown);
			this.MenuStrip1.ResumeLayout(false);
			this.MenuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		/// <summary>
		/// These fields are assigned only in InitializeComponent. Code touching the menu items must
		/// run after it.
		/// </summary>
		private MenuStrip MenuStrip1;
		private ToolStripMenuItem ViewToolStripMenuItem;
		private ToolStripMenuItem ToggleInformationPanelToolStripMenuItem;
		private ToolStripMenuItem SearchOptionsSToolStripMenuItem;
		private ToolStripMenuItem NormalToolStripMenuItem;
		private ToolStripMenuItem RegexToolStripMenuItem;
		private ToolStripMenuItem MigemoToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem FirstMatchingToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem CaseSensitiveToolStripMenuItem;
	}
}
