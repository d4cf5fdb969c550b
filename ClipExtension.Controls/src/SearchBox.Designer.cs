using System;
using System.Drawing;
using System.Windows.Forms;
using Velnelia.Windows.Forms;

namespace ClipExtension.Controls
{
	public partial class SearchBox : UserControl
	{
		private void InitializeComponent()
		{
			this.RootTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.MigemoExecuteButton = new System.Windows.Forms.Button();
			this.FilterTextBox = new System.Windows.Forms.TextBox();
			this.ConditionComboBox = new System.Windows.Forms.ComboBox();
			this.StatusStrip = new System.Windows.Forms.StatusStrip();
			this.ConditionMenuItem = new System.Windows.Forms.ToolStripStatusLabel();
			this.ResultMenuItem = new System.Windows.Forms.ToolStripStatusLabel();
			this.RootTableLayoutPanel.SuspendLayout();
			this.StatusStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// RootTableLayoutPanel
			// 
			this.RootTableLayoutPanel.ColumnCount = 3;
			this.RootTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.88365F));
			this.RootTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 61.11636F));
			this.RootTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
			this.RootTableLayoutPanel.Controls.Add(this.MigemoExecuteButton, 2, 0);
			this.RootTableLayoutPanel.Controls.Add(this.FilterTextBox, 1, 0);
			this.RootTableLayoutPanel.Controls.Add(this.ConditionComboBox, 0, 0);
			this.RootTableLayoutPanel.Controls.Add(this.StatusStrip, 0, 1);
			this.RootTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RootTableLayoutPanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
			this.RootTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.RootTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
			this.RootTableLayoutPanel.Name = "RootTableLayoutPanel";
			this.RootTableLayoutPanel.RowCount = 3;
			this.RootTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.RootTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.RootTableLayoutPanel.Size = new System.Drawing.Size(473, 48);
			this.RootTableLayoutPanel.TabIndex = 3;
			// 
			// MigemoExecuteButton
			// 
			this.MigemoExecuteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
									| System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.MigemoExecuteButton.Location = new System.Drawing.Point(415, 0);
			this.MigemoExecuteButton.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.MigemoExecuteButton.Name = "MigemoExecuteButton";
			this.MigemoExecuteButton.Size = new System.Drawing.Size(52, 22);
			this.MigemoExecuteButton.TabIndex = 3;
			this.MigemoExecuteButton.Text = "実行";
			this.MigemoExecuteButton.UseVisualStyleBackColor = true;
			this.MigemoExecuteButton.Click += new System.EventHandler(this.MigemoExecuteButton_Click);
			// 
			// FilterTextBox
			// 
			this.FilterTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.FilterTextBox.Location = new System.Drawing.Point(162, 0);
			this.FilterTextBox.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.FilterTextBox.Name = "FilterTextBox";
			this.FilterTextBox.Size = new System.Drawing.Size(241, 19);
			this.FilterTextBox.TabIndex = 2;
			// 
			// ConditionComboBox
			// 
			this.ConditionComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
									| System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.ConditionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ConditionComboBox.FormattingEnabled = true;
			this.ConditionComboBox.Items.AddRange(new object[] {
									"Normal",
									"Regex",
									"Migemo"});
			this.ConditionComboBox.Location = new System.Drawing.Point(6, 0);
			this.ConditionComboBox.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.ConditionComboBox.Name = "ConditionComboBox";
			this.ConditionComboBox.Size = new System.Drawing.Size(144, 20);
			this.ConditionComboBox.TabIndex = 1;
			this.ConditionComboBox.SelectedIndexChanged += new System.EventHandler(this.ConditionComboBox_SelectedIndexChanged);
			// 
			// StatusStrip
			// 
			this.RootTableLayoutPanel.SetColumnSpan(this.StatusStrip, 3);
			this.StatusStrip.Dock = System.Windows.Forms.DockStyle.Fill;
			this.StatusStrip.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.ConditionMenuItem,
									this.ResultMenuItem});
			this.StatusStrip.Location = new System.Drawing.Point(0, 22);
			this.StatusStrip.Margin = new System.Windows.Forms.Padding(0);
			this.StatusStrip.Name = "StatusStrip";
			this.StatusStrip.Size = new System.Drawing.Size(473, 26);
			this.StatusStrip.TabIndex = 4;
			this.StatusStrip.Text = "statusStrip1";
			// 
			// ConditionMenuItem
			// 
			this.ConditionMenuItem.BackColor = System.Drawing.SystemColors.ControlDark;
			this.ConditionMenuItem.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.ConditionMenuItem.Name = "ConditionMenuItem";
			this.ConditionMenuItem.Size = new System.Drawing.Size(27, 21);
			this.ConditionMenuItem.Text = "&Tag";
			// 
			// ResultMenuItem
			// 
			this.ResultMenuItem.BackColor = System.Drawing.SystemColors.ControlDark;
			this.ResultMenuItem.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.ResultMenuItem.Name = "ResultMenuItem";
			this.ResultMenuItem.Size = new System.Drawing.Size(37, 21);
			this.ResultMenuItem.Text = "&Title";
			// 
			// SearchBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.RootTableLayoutPanel);
			this.Name = "SearchBox";
			this.Size = new System.Drawing.Size(473, 48);
			this.RootTableLayoutPanel.ResumeLayout(false);
			this.RootTableLayoutPanel.PerformLayout();
			this.StatusStrip.ResumeLayout(false);
			this.StatusStrip.PerformLayout();
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.ToolStripStatusLabel ConditionMenuItem;
		private System.Windows.Forms.TableLayoutPanel RootTableLayoutPanel;
		private System.Windows.Forms.Button MigemoExecuteButton;
		private System.Windows.Forms.TextBox FilterTextBox;
		private System.Windows.Forms.ComboBox ConditionComboBox;
		private System.Windows.Forms.StatusStrip StatusStrip;
		private System.Windows.Forms.ToolStripStatusLabel ResultMenuItem;
	}
}
