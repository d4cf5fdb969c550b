namespace ClipExtension
{
	partial class MainForm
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
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.IncrementalSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.GeneralCommandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.EditRepositoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SaveRepositoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CheckAndRegisterChainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.OptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PluginsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.LogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.VersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.NotifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
			this.ContextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ContextMenuStrip1
			// 
			this.ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IncrementalSearchToolStripMenuItem,
            this.GeneralCommandsToolStripMenuItem,
            this.toolStripSeparator1,
            this.EditRepositoryToolStripMenuItem,
            this.SaveRepositoryToolStripMenuItem,
            this.CheckAndRegisterChainToolStripMenuItem,
            this.OptionsToolStripMenuItem,
            this.PluginsToolStripMenuItem,
            this.LogToolStripMenuItem,
            this.VersionToolStripMenuItem,
            this.ExitToolStripMenuItem});
			this.ContextMenuStrip1.Name = "MainContextMenuStrip";
			this.ContextMenuStrip1.Size = new System.Drawing.Size(222, 230);
			// 
			// IncrementalSearchToolStripMenuItem
			// 
			this.IncrementalSearchToolStripMenuItem.Name = "IncrementalSearchToolStripMenuItem";
			this.IncrementalSearchToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.IncrementalSearchToolStripMenuItem.Text = "インクリメンタルサーチ(&I)";
			this.IncrementalSearchToolStripMenuItem.Click += new System.EventHandler(this.IncrementalSearchToolStripMenuItem_Click);
			// 
			// GeneralCommandsToolStripMenuItem
			// 
			this.GeneralCommandsToolStripMenuItem.Name = "GeneralCommandsToolStripMenuItem";
			this.GeneralCommandsToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.GeneralCommandsToolStripMenuItem.Text = "コマンド(&C)";
			this.GeneralCommandsToolStripMenuItem.Click += new System.EventHandler(this.GeneralCommandsToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(218, 6);
			// 
			// EditRepositoryToolStripMenuItem
			// 
			this.EditRepositoryToolStripMenuItem.Name = "EditRepositoryToolStripMenuItem";
			this.EditRepositoryToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.EditRepositoryToolStripMenuItem.Text = "リポジトリを編集(&E)";
			this.EditRepositoryToolStripMenuItem.Click += new System.EventHandler(this.EditToolStripMenuItem_Click);
			// 
			// SaveRepositoryToolStripMenuItem
			// 
			this.SaveRepositoryToolStripMenuItem.Name = "SaveRepositoryToolStripMenuItem";
			this.SaveRepositoryToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.SaveRepositoryToolStripMenuItem.Text = "リポジトリを保存(&S)";
			this.SaveRepositoryToolStripMenuItem.Click += new System.EventHandler(this.SaveRepositoryToolStripMenuItem_Click);
			// 
			// CheckAndRegisterChainToolStripMenuItem
			// 
			this.CheckAndRegisterChainToolStripMenuItem.Name = "CheckAndRegisterChainToolStripMenuItem";
			this.CheckAndRegisterChainToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.CheckAndRegisterChainToolStripMenuItem.Text = "クリップボードチェーンをチェック(&D)";
			this.CheckAndRegisterChainToolStripMenuItem.Click += new System.EventHandler(this.CheckAndRegisterChainToolStripMenuItem_Click);
			// 
			// OptionsToolStripMenuItem
			// 
			this.OptionsToolStripMenuItem.Name = "OptionsToolStripMenuItem";
			this.OptionsToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.OptionsToolStripMenuItem.Text = "オプション(&O)";
			this.OptionsToolStripMenuItem.Click += new System.EventHandler(this.OptionsToolStripMenuItem_Click);
			// 
			// PluginsToolStripMenuItem
			// 
			this.PluginsToolStripMenuItem.Name = "PluginsToolStripMenuItem";
			this.PluginsToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.PluginsToolStripMenuItem.Text = "プラグイン一覧(&P)";
			this.PluginsToolStripMenuItem.Click += new System.EventHandler(this.PluginsToolStripMenuItem_Click);
			// 
			// LogToolStripMenuItem
			// 
			this.LogToolStripMenuItem.Name = "LogToolStripMenuItem";
			this.LogToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.LogToolStripMenuItem.Text = "ログ(&L)";
			this.LogToolStripMenuItem.Click += new System.EventHandler(this.LogToolStripMenuItem_Click);
			// 
			// VersionToolStripMenuItem
			// 
			this.VersionToolStripMenuItem.Name = "VersionToolStripMenuItem";
			this.VersionToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.VersionToolStripMenuItem.Text = "バージョン情報(&V)";
			this.VersionToolStripMenuItem.Click += new System.EventHandler(this.VersionToolStripMenuItem_Click);
			// 
			// ExitToolStripMenuItem
			// 
			this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
			this.ExitToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.ExitToolStripMenuItem.Text = "終了(&X)";
			this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
			// 
			// NotifyIcon1
			// 
			this.NotifyIcon1.ContextMenuStrip = this.ContextMenuStrip1;
			this.NotifyIcon1.Text = "notifyIcon1";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(631, 414);
			this.Name = "MainForm";
			this.Text = "Form1";
			this.ContextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.ContextMenuStrip ContextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem IncrementalSearchToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem VersionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
		private System.Windows.Forms.NotifyIcon NotifyIcon1;
		private System.Windows.Forms.ToolStripMenuItem OptionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem CheckAndRegisterChainToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem PluginsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem LogToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem EditRepositoryToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem SaveRepositoryToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem GeneralCommandsToolStripMenuItem;
	}
}
