/*
 * Provides a search bar whose combo box picks the mode, whose text box holds the filter and whose
 * status labels show condition and result text set by the caller. The constructor opens Migemo
 * once, and the execute button only sets DialogResult to OK for the host to read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KaoriYa.Migemo;

namespace ClipExtension.Controls
{
	[Serializable]
	public enum SearchMode
	{
		Normal,
		Regex,
		Migemo,
	}
	
	public partial class SearchBox : UserControl
	{
		public SearchBox() {
			InitializeComponent();
			this.DialogResult = DialogResult.None;
			
			// Migemo
			this.OpenMigemo();
		}
		
		/// <summary>
		/// Casts SelectedIndex straight to SearchMode, so the enum order must match the combo
		/// items: index 2 is Migemo, and no selection gives -1.
		/// </summary>
		public SearchMode SearchMode {
			set {
				this.ConditionComboBox.SelectedIndex = (int)value;
			}
			get {
				return (SearchMode)this.ConditionComboBox.SelectedIndex;
			}
		}
		
		public string FilterText {
			set {
				this.FilterTextBox.Text = value;
			}
			get {
				return this.FilterTextBox.Text;
			}
		}
		
		public string Condition {
			set {
				this.ConditionMenuItem.Text = value;
			}
			get {
				return this.ConditionMenuItem.Text;
			}
		}
		
		public string Result {
			set {
				this.ResultMenuItem.Text = value;
			}
			get {
				return this.ResultMenuItem.Text;
			}
		}

		private DialogResult dialog_result;

		[Browsable(false)]
		public DialogResult DialogResult {
		    set {
		        this.dialog_result = value;
		    }
		    get { 
		        return this.dialog_result;
		    }
		}
		
		void ConditionComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Greys the filter text when Migemo is chosen but the library failed to open.
			this.FilterTextBox.ForeColor =
				((SearchMode == SearchMode.Migemo) && (false == migemo.IsOpened))
				? SystemColors.GrayText
				: SystemColors.ControlText;
		}
		
		void MigemoExecuteButton_Click(object sender, System.EventArgs e)
		{
		    this.DialogResult = DialogResult.OK;
		}
	}
}
