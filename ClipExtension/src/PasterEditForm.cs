/*
 * Edits a Paster's target process name and key. SetUp must be called before the dialog is shown,
 * because UpdateToControls dereferences Target. OK writes the edits into that same Paster object;
 * Cancel leaves it unchanged.
 */
using Velnelia.Windows.Forms;
using System;
using System.Windows.Forms;
using ClipExtension.Main;

namespace ClipExtension
{
	public partial class PasterEditForm : Form
	{
		public PasterEditForm()
		{
			InitializeComponent();
		}

		public Paster? Target
		{
			get;
			private set;
		}

		public void SetUp(Paster paster)
		{
			Target = paster;
			UpdateToControls();
		}

		private void UpdateToControls()
		{
			this.labeledTextBox1.TextBox.Text = Target.TargetProcessName;
			this.labeledKeysBox1.KeysBox.KeyData = Target.Keys;
		}

		private void UpdateToTarget()
		{
			Target.TargetProcessName = labeledTextBox1.TextBox.Text;
			Target.Keys = labeledKeysBox1.KeysBox.KeyData;
		}
		
		/// <summary>
		/// The Paster is updated before DialogResult is set, so the caller sees the edits once OK
		/// is returned.
		/// </summary>
		private void okCancelPanel1_OKButton_Click(object? sender, EventArgs e)
		{
			UpdateToTarget();

			this.DialogResult = DialogResult.OK;
		}
	}
}
