using ClipExtension.Main;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ClipExtension
{
	partial class PasterEditForm
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Velnelia.Windows.Forms.LabeledTextBox labeledTextBox1;
		private Velnelia.Windows.Forms.LabeledKeysBox labeledKeysBox1;
		/// <summary>
		/// OKButton has no DialogResult set here, so its Click handler sets OK itself. CancelButton
		/// returns Cancel and is the form's CancelButton, so Esc closes without saving.
		/// </summary>
		private Velnelia.Windows.Forms.OKCancelPanel okCancelPanel1;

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
		/// デザイナー サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.labeledTextBox1 = new Velnelia.Windows.Forms.LabeledTextBox();
			this.labeledKeysBox1 = new Velnelia.Windows.Forms.LabeledKeysBox();
			this.okCancelPanel1 = new Velnelia.Windows.Forms.OKCancelPanel();
			this.SuspendLayout();
			// 
			// labeledTextBox1
			// 
			this.labeledTextBox1.Location = new System.Drawing.Point(12, 12);
			this.labeledTextBox1.Name = "labeledTextBox1";
			this.labeledTextBox1.Size = new System.Drawing.Size(428, 40);
			this.labeledTextBox1.TabIndex = 0;
			// 
			// labeledTextBox1.TextBox
			// 
			this.labeledTextBox1.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labeledTextBox1.TextBox.Location = new System.Drawing.Point(3, 15);
			this.labeledTextBox1.TextBox.Name = "";
			this.labeledTextBox1.TextBox.Size = new System.Drawing.Size(422, 19);
			this.labeledTextBox1.TextBox.TabIndex = 1;
			this.labeledTextBox1.TitleAnchor = System.Windows.Forms.AnchorStyles.Left;
			this.labeledTextBox1.TitleBackColor = System.Drawing.SystemColors.Control;
			this.labeledTextBox1.TitleDock = System.Windows.Forms.DockStyle.None;
			this.labeledTextBox1.TitleFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labeledTextBox1.TitleForeColor = System.Drawing.SystemColors.ControlText;
			this.labeledTextBox1.TitleText = "プロセス名(&P)";
			// 
			// labeledKeysBox1
			// 
			this.labeledKeysBox1.KeysBox.Alt = false;
			this.labeledKeysBox1.KeysBox.Control = false;
			this.labeledKeysBox1.KeysBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labeledKeysBox1.KeysBox.KeyCode = System.Windows.Forms.Keys.None;
			this.labeledKeysBox1.KeysBox.KeyData = System.Windows.Forms.Keys.None;
			this.labeledKeysBox1.KeysBox.Location = new System.Drawing.Point(3, 15);
			this.labeledKeysBox1.KeysBox.Name = "KeysBox";
			this.labeledKeysBox1.KeysBox.Shift = false;
			this.labeledKeysBox1.KeysBox.Size = new System.Drawing.Size(419, 39);
			this.labeledKeysBox1.KeysBox.TabIndex = 1;
			this.labeledKeysBox1.Location = new System.Drawing.Point(12, 58);
			this.labeledKeysBox1.Name = "labeledKeysBox1";
			this.labeledKeysBox1.Size = new System.Drawing.Size(425, 57);
			this.labeledKeysBox1.TabIndex = 1;
			this.labeledKeysBox1.TitleAnchor = System.Windows.Forms.AnchorStyles.Left;
			this.labeledKeysBox1.TitleBackColor = System.Drawing.SystemColors.Control;
			this.labeledKeysBox1.TitleDock = System.Windows.Forms.DockStyle.None;
			this.labeledKeysBox1.TitleFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labeledKeysBox1.TitleForeColor = System.Drawing.SystemColors.ControlText;
			this.labeledKeysBox1.TitleText = "キー(&K)";
			// 
			// okCancelPanel1
			// 
			this.okCancelPanel1.CancelButton.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.okCancelPanel1.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.okCancelPanel1.CancelButton.Location = new System.Drawing.Point(283, 10);
			this.okCancelPanel1.CancelButton.Name = "buttonCancel";
			this.okCancelPanel1.CancelButton.TabIndex = 1;
			this.okCancelPanel1.CancelButton.Text = "Cancel(&C)";
			this.okCancelPanel1.CancelButton.UseVisualStyleBackColor = true;
			this.okCancelPanel1.Location = new System.Drawing.Point(12, 121);
			this.okCancelPanel1.Name = "okCancelPanel1";
			this.okCancelPanel1.OKButton.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.okCancelPanel1.OKButton.Location = new System.Drawing.Point(69, 10);
			this.okCancelPanel1.OKButton.Name = "buttonOK";
			this.okCancelPanel1.OKButton.TabIndex = 0;
			this.okCancelPanel1.OKButton.Text = "OK(&O)";
			this.okCancelPanel1.OKButton.UseVisualStyleBackColor = true;
			this.okCancelPanel1.OKButton.Click += new System.EventHandler(this.okCancelPanel1_OKButton_Click);
			this.okCancelPanel1.Size = new System.Drawing.Size(428, 44);
			this.okCancelPanel1.TabIndex = 2;
			// 
			// PasterEditForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.okCancelPanel1.CancelButton;
			this.ClientSize = new System.Drawing.Size(456, 183);
			this.Controls.Add(this.okCancelPanel1);
			this.Controls.Add(this.labeledKeysBox1);
			this.Controls.Add(this.labeledTextBox1);
			this.Name = "PasterEditForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "プロセス別ペーストキーの編集";
			this.ResumeLayout(false);

		}

		#endregion
	}
}
