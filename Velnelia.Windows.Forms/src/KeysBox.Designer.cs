namespace Velnelia.Windows.Forms
{
    partial class KeysBox
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.AltCheckBox = new System.Windows.Forms.CheckBox();
            this.ControlCheckBox = new System.Windows.Forms.CheckBox();
            this.ShiftCheckBox = new System.Windows.Forms.CheckBox();
            this.KeyCodeComboBox = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // AltCheckBox
            // 
            this.AltCheckBox.AutoSize = true;
            this.AltCheckBox.Location = new System.Drawing.Point(3, 7);
            this.AltCheckBox.Name = "AltCheckBox";
            this.AltCheckBox.Size = new System.Drawing.Size(39, 16);
            this.AltCheckBox.TabIndex = 0;
            this.AltCheckBox.Text = "Alt";
            this.AltCheckBox.UseVisualStyleBackColor = true;
            // 
            // ControlCheckBox
            // 
            this.ControlCheckBox.AutoSize = true;
            this.ControlCheckBox.Location = new System.Drawing.Point(48, 7);
            this.ControlCheckBox.Name = "ControlCheckBox";
            this.ControlCheckBox.Size = new System.Drawing.Size(61, 16);
            this.ControlCheckBox.TabIndex = 1;
            this.ControlCheckBox.Text = "Control";
            this.ControlCheckBox.UseVisualStyleBackColor = true;
            // 
            // ShiftCheckBox
            // 
            this.ShiftCheckBox.AutoSize = true;
            this.ShiftCheckBox.Location = new System.Drawing.Point(115, 7);
            this.ShiftCheckBox.Name = "ShiftCheckBox";
            this.ShiftCheckBox.Size = new System.Drawing.Size(48, 16);
            this.ShiftCheckBox.TabIndex = 2;
            this.ShiftCheckBox.Text = "Shift";
            this.ShiftCheckBox.UseVisualStyleBackColor = true;
            // 
            // KeyCodeComboBox
            // 
            this.KeyCodeComboBox.FormattingEnabled = true;
            this.KeyCodeComboBox.Location = new System.Drawing.Point(169, 5);
            this.KeyCodeComboBox.Name = "KeyCodeComboBox";
            this.KeyCodeComboBox.Size = new System.Drawing.Size(129, 20);
            this.KeyCodeComboBox.TabIndex = 4;
            // 
            // KeysBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.KeyCodeComboBox);
            this.Controls.Add(this.ShiftCheckBox);
            this.Controls.Add(this.ControlCheckBox);
            this.Controls.Add(this.AltCheckBox);
            this.Name = "KeysBox";
            this.Size = new System.Drawing.Size(303, 29);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox AltCheckBox;
        private System.Windows.Forms.CheckBox ControlCheckBox;
        private System.Windows.Forms.CheckBox ShiftCheckBox;
        private System.Windows.Forms.ComboBox KeyCodeComboBox;
    }
}
