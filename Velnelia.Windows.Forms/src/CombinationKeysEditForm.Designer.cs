namespace Velnelia.Windows.Forms
{
    partial class CombinationKeysEditForm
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CombinationKeysEditForm));
            this.combinationKeysBox1 = new Velnelia.Windows.Forms.CombinationKeysBox();
            this.okCancelPanel1 = new OKCancelPanel();
            this.SuspendLayout();
            // 
            // combinationKeysBox1
            // 
            this.combinationKeysBox1.Alt = false;
            this.combinationKeysBox1.CombinationKeys = ((Velnelia.Windows.Forms.CombinationKeys)(resources.GetObject("combinationKeysBox1.CombinationKeys")));
            this.combinationKeysBox1.Control = false;
            this.combinationKeysBox1.Location = new System.Drawing.Point(12, 12);
            this.combinationKeysBox1.Name = "combinationKeysBox1";
            this.combinationKeysBox1.Shift = false;
            this.combinationKeysBox1.Size = new System.Drawing.Size(379, 29);
            this.combinationKeysBox1.TabIndex = 0;
            this.combinationKeysBox1.Windows = false;
            // 
            // okCancelPanel1
            // 
            this.okCancelPanel1.CancelButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.okCancelPanel1.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.okCancelPanel1.CancelButton.Location = new System.Drawing.Point(246, 10);
            this.okCancelPanel1.CancelButton.Name = "buttonCancel";
            this.okCancelPanel1.CancelButton.TabIndex = 1;
            this.okCancelPanel1.CancelButton.Text = "Cancel(&C)";
            this.okCancelPanel1.CancelButton.UseVisualStyleBackColor = true;
            this.okCancelPanel1.Location = new System.Drawing.Point(12, 47);
            this.okCancelPanel1.Name = "okCancelPanel1";
            this.okCancelPanel1.OKButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.okCancelPanel1.OKButton.Location = new System.Drawing.Point(57, 10);
            this.okCancelPanel1.OKButton.Name = "buttonOK";
            this.okCancelPanel1.OKButton.TabIndex = 0;
            this.okCancelPanel1.OKButton.Text = "OK(&O)";
            this.okCancelPanel1.OKButton.UseVisualStyleBackColor = true;
            this.okCancelPanel1.OKButton.Click += new System.EventHandler(this.okCancelPanel1_OKButton_Click);
            this.okCancelPanel1.Size = new System.Drawing.Size(379, 44);
            this.okCancelPanel1.TabIndex = 1;
            // 
            // CombinationKeysEditForm
            // 
            this.AcceptButton = this.okCancelPanel1.OKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.okCancelPanel1.CancelButton;
            this.ClientSize = new System.Drawing.Size(404, 92);
            this.Controls.Add(this.okCancelPanel1);
            this.Controls.Add(this.combinationKeysBox1);
            this.Name = "CombinationKeysEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CombinationKeysEditForm";
            this.ResumeLayout(false);

        }

        #endregion

        private CombinationKeysBox combinationKeysBox1;
        private OKCancelPanel okCancelPanel1;
    }
}
