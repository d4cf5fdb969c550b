using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Velnelia.Windows.Forms;

namespace ClipExtension.Controls
{
	public partial class PluginsPreferenceBox : UserControl
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.RootTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.PriorityLabeledUpDownListBox = new Velnelia.Windows.Forms.LabeledUpDownListBox();
			this.DefaultLabeledListBox = new Velnelia.Windows.Forms.LabeledListBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.MovePriorityToDefaultButton = new System.Windows.Forms.Button();
			this.MoveDefaultToPriorityButton = new System.Windows.Forms.Button();
			this.RootTableLayoutPanel.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// RootTableLayoutPanel
			// 
			this.RootTableLayoutPanel.ColumnCount = 3;
			this.RootTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53F));
			this.RootTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.RootTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47F));
			this.RootTableLayoutPanel.Controls.Add(this.PriorityLabeledUpDownListBox, 0, 0);
			this.RootTableLayoutPanel.Controls.Add(this.DefaultLabeledListBox, 2, 0);
			this.RootTableLayoutPanel.Controls.Add(this.tableLayoutPanel1, 1, 0);
			this.RootTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RootTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.RootTableLayoutPanel.Name = "RootTableLayoutPanel";
			this.RootTableLayoutPanel.RowCount = 1;
			this.RootTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.RootTableLayoutPanel.Size = new System.Drawing.Size(598, 157);
			this.RootTableLayoutPanel.TabIndex = 0;
			// 
			// PriorityLabeledUpDownListBox
			// 
			this.PriorityLabeledUpDownListBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PriorityLabeledUpDownListBox.Location = new System.Drawing.Point(3, 3);
			this.PriorityLabeledUpDownListBox.Name = "PriorityLabeledUpDownListBox";
			this.PriorityLabeledUpDownListBox.Size = new System.Drawing.Size(279, 151);
			this.PriorityLabeledUpDownListBox.TabIndex = 0;
			this.PriorityLabeledUpDownListBox.TitleAnchor = System.Windows.Forms.AnchorStyles.Left;
			this.PriorityLabeledUpDownListBox.TitleBackColor = System.Drawing.SystemColors.Control;
			this.PriorityLabeledUpDownListBox.TitleDock = System.Windows.Forms.DockStyle.None;
			this.PriorityLabeledUpDownListBox.TitleFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.PriorityLabeledUpDownListBox.TitleForeColor = System.Drawing.SystemColors.ControlText;
			this.PriorityLabeledUpDownListBox.TitleText = "優先(&F)";
			// 
			// PriorityLabeledUpDownListBox.UpDownListBox
			// 
			this.PriorityLabeledUpDownListBox.UpDownListBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PriorityLabeledUpDownListBox.UpDownListBox.DownButtonText = "&Down";
			// 
			// PriorityLabeledUpDownListBox.UpDownListBox.ListBox
			// 
			this.PriorityLabeledUpDownListBox.UpDownListBox.ListBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PriorityLabeledUpDownListBox.UpDownListBox.ListBox.FormattingEnabled = true;
			this.PriorityLabeledUpDownListBox.UpDownListBox.ListBox.ItemHeight = 12;
			this.PriorityLabeledUpDownListBox.UpDownListBox.ListBox.Location = new System.Drawing.Point(3, 3);
			this.PriorityLabeledUpDownListBox.UpDownListBox.ListBox.Name = "ContentsListBox";
			this.PriorityLabeledUpDownListBox.UpDownListBox.ListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.PriorityLabeledUpDownListBox.UpDownListBox.ListBox.Size = new System.Drawing.Size(207, 124);
			this.PriorityLabeledUpDownListBox.UpDownListBox.ListBox.TabIndex = 0;
			this.PriorityLabeledUpDownListBox.UpDownListBox.Location = new System.Drawing.Point(3, 15);
			this.PriorityLabeledUpDownListBox.UpDownListBox.Name = "UpDownListBox";
			this.PriorityLabeledUpDownListBox.UpDownListBox.Size = new System.Drawing.Size(273, 133);
			this.PriorityLabeledUpDownListBox.UpDownListBox.TabIndex = 1;
			this.PriorityLabeledUpDownListBox.UpDownListBox.UpButtonText = "&Up";
			// 
			// DefaultLabeledListBox
			// 
			this.DefaultLabeledListBox.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// DefaultLabeledListBox.ListBox
			// 
			this.DefaultLabeledListBox.ListBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DefaultLabeledListBox.ListBox.ItemHeight = 12;
			this.DefaultLabeledListBox.ListBox.Location = new System.Drawing.Point(3, 15);
			this.DefaultLabeledListBox.ListBox.Name = "";
			this.DefaultLabeledListBox.ListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.DefaultLabeledListBox.ListBox.Size = new System.Drawing.Size(241, 124);
			this.DefaultLabeledListBox.ListBox.TabIndex = 1;
			this.DefaultLabeledListBox.Location = new System.Drawing.Point(348, 3);
			this.DefaultLabeledListBox.Name = "DefaultLabeledListBox";
			this.DefaultLabeledListBox.Size = new System.Drawing.Size(247, 151);
			this.DefaultLabeledListBox.TabIndex = 2;
			this.DefaultLabeledListBox.TitleAnchor = System.Windows.Forms.AnchorStyles.Left;
			this.DefaultLabeledListBox.TitleBackColor = System.Drawing.SystemColors.Control;
			this.DefaultLabeledListBox.TitleDock = System.Windows.Forms.DockStyle.None;
			this.DefaultLabeledListBox.TitleFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.DefaultLabeledListBox.TitleForeColor = System.Drawing.SystemColors.ControlText;
			this.DefaultLabeledListBox.TitleText = "デフォルト(&D)";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.MovePriorityToDefaultButton, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.MoveDefaultToPriorityButton, 0, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(288, 3);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(54, 151);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// MovePriorityToDefaultButton
			// 
			this.MovePriorityToDefaultButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.MovePriorityToDefaultButton.Location = new System.Drawing.Point(3, 26);
			this.MovePriorityToDefaultButton.Name = "MovePriorityToDefaultButton";
			this.MovePriorityToDefaultButton.Size = new System.Drawing.Size(48, 23);
			this.MovePriorityToDefaultButton.TabIndex = 0;
			this.MovePriorityToDefaultButton.Text = "->";
			this.MovePriorityToDefaultButton.UseVisualStyleBackColor = true;
			this.MovePriorityToDefaultButton.Click += new System.EventHandler(this.MovePriorityToDefaultButton_Click);
			// 
			// MoveDefaultToPriorityButton
			// 
			this.MoveDefaultToPriorityButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.MoveDefaultToPriorityButton.Location = new System.Drawing.Point(3, 101);
			this.MoveDefaultToPriorityButton.Name = "MoveDefaultToPriorityButton";
			this.MoveDefaultToPriorityButton.Size = new System.Drawing.Size(48, 23);
			this.MoveDefaultToPriorityButton.TabIndex = 1;
			this.MoveDefaultToPriorityButton.Text = "<-";
			this.MoveDefaultToPriorityButton.UseVisualStyleBackColor = true;
			this.MoveDefaultToPriorityButton.Click += new System.EventHandler(this.MoveDefaultToPriorityButton_Click);
			// 
			// PluginsPreferenceBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.RootTableLayoutPanel);
			this.Name = "PluginsPreferenceBox";
			this.Size = new System.Drawing.Size(598, 157);
			this.RootTableLayoutPanel.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.TableLayoutPanel RootTableLayoutPanel;
		private Velnelia.Windows.Forms.LabeledUpDownListBox PriorityLabeledUpDownListBox;
		private Velnelia.Windows.Forms.LabeledListBox DefaultLabeledListBox;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Button MovePriorityToDefaultButton;
		private System.Windows.Forms.Button MoveDefaultToPriorityButton;
	}
}
