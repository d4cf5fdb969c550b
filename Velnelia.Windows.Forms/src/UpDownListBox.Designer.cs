namespace Velnelia.Windows.Forms
{
    partial class UpDownListBox
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.RootTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ManipulationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.UpButton = new System.Windows.Forms.Button();
            this.DownButton = new System.Windows.Forms.Button();
            this.ContentsListBox = new System.Windows.Forms.ListBox();
            this.RootTableLayoutPanel.SuspendLayout();
            this.ManipulationTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // RootTableLayoutPanel
            // 
            this.RootTableLayoutPanel.ColumnCount = 2;
            this.RootTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.RootTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.RootTableLayoutPanel.Controls.Add(this.ManipulationTableLayoutPanel, 1, 0);
            this.RootTableLayoutPanel.Controls.Add(this.ContentsListBox, 0, 0);
            this.RootTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RootTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.RootTableLayoutPanel.Name = "RootTableLayoutPanel";
            this.RootTableLayoutPanel.RowCount = 1;
            this.RootTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.RootTableLayoutPanel.Size = new System.Drawing.Size(164, 105);
            this.RootTableLayoutPanel.TabIndex = 0;
            // 
            // ManipulationTableLayoutPanel
            // 
            this.ManipulationTableLayoutPanel.ColumnCount = 1;
            this.ManipulationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ManipulationTableLayoutPanel.Controls.Add(this.UpButton, 0, 0);
            this.ManipulationTableLayoutPanel.Controls.Add(this.DownButton, 0, 1);
            this.ManipulationTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ManipulationTableLayoutPanel.Location = new System.Drawing.Point(107, 3);
            this.ManipulationTableLayoutPanel.Name = "ManipulationTableLayoutPanel";
            this.ManipulationTableLayoutPanel.RowCount = 2;
            this.ManipulationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ManipulationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ManipulationTableLayoutPanel.Size = new System.Drawing.Size(54, 99);
            this.ManipulationTableLayoutPanel.TabIndex = 1;
            // 
            // UpButton
            // 
            this.UpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.UpButton.Location = new System.Drawing.Point(3, 13);
            this.UpButton.Name = "UpButton";
            this.UpButton.Size = new System.Drawing.Size(48, 23);
            this.UpButton.TabIndex = 0;
            this.UpButton.Text = "&Up";
            this.UpButton.UseVisualStyleBackColor = true;
            this.UpButton.Click += new System.EventHandler(this.UpButton_Click);
            // 
            // DownButton
            // 
            this.DownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DownButton.Location = new System.Drawing.Point(3, 62);
            this.DownButton.Name = "DownButton";
            this.DownButton.Size = new System.Drawing.Size(48, 23);
            this.DownButton.TabIndex = 1;
            this.DownButton.Text = "&Down";
            this.DownButton.UseVisualStyleBackColor = true;
            this.DownButton.Click += new System.EventHandler(this.DownButton_Click);
            // 
            // ContentsListBox
            // 
            this.ContentsListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContentsListBox.FormattingEnabled = true;
            this.ContentsListBox.ItemHeight = 12;
            this.ContentsListBox.Location = new System.Drawing.Point(3, 3);
            this.ContentsListBox.Name = "ContentsListBox";
            this.ContentsListBox.Size = new System.Drawing.Size(98, 99);
            this.ContentsListBox.TabIndex = 0;
            // 
            // UpDownListBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RootTableLayoutPanel);
            this.Name = "UpDownListBox";
            this.Size = new System.Drawing.Size(164, 105);
            this.RootTableLayoutPanel.ResumeLayout(false);
            this.ManipulationTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel RootTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel ManipulationTableLayoutPanel;
        private System.Windows.Forms.Button UpButton;
        private System.Windows.Forms.Button DownButton;
        private System.Windows.Forms.ListBox ContentsListBox;
    }
}
