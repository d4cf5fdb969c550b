namespace ClipExtension
{
    partial class PluginListForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageProcessors;
        private System.Windows.Forms.TabPage tabPageFormatSupporters;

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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageFormatSupporters = new System.Windows.Forms.TabPage();
            this.tabPageProcessors = new System.Windows.Forms.TabPage();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageFormatSupporters);
            this.tabControl1.Controls.Add(this.tabPageProcessors);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1029, 516);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageFormatSupporters
            // 
            this.tabPageFormatSupporters.Location = new System.Drawing.Point(4, 21);
            this.tabPageFormatSupporters.Name = "tabPageFormatSupporters";
            this.tabPageFormatSupporters.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFormatSupporters.Size = new System.Drawing.Size(1021, 491);
            this.tabPageFormatSupporters.TabIndex = 1;
            this.tabPageFormatSupporters.Text = "フォーマットサポーター";
            this.tabPageFormatSupporters.UseVisualStyleBackColor = true;
            // 
            // tabPageProcessors
            // 
            this.tabPageProcessors.Location = new System.Drawing.Point(4, 21);
            this.tabPageProcessors.Name = "tabPageProcessors";
            this.tabPageProcessors.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProcessors.Size = new System.Drawing.Size(981, 491);
            this.tabPageProcessors.TabIndex = 0;
            this.tabPageProcessors.Text = "プロセッサ";
            this.tabPageProcessors.UseVisualStyleBackColor = true;
            // 
            // PluginListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1029, 516);
            this.Controls.Add(this.tabControl1);
            this.Name = "PluginListForm";
            this.Text = "プラグイン一覧";
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
