/*
 * Puts a reorderable priority list and a plain default list side by side, with two buttons between
 * them that move the selected items across. The two public properties expose the inner list boxes
 * so other code can fill and read them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Velnelia.Windows.Forms;

namespace ClipExtension.Controls
{
	public partial class PluginsPreferenceBox : UserControl
	{
		public PluginsPreferenceBox() {
			InitializeComponent();
		}

		/// <summary>
		/// Browsable(false) and Hidden keep the designer from showing or serializing the inner list
		/// box, so it is filled in code.
		/// </summary>
		[Category("Default")]
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ListBox PriorityListBox {
			get {
				return this.PriorityLabeledUpDownListBox.UpDownListBox.ListBox;
			}
		}

		[Category("Default")]
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ListBox DefaultListBox {
			get {
				return this.DefaultLabeledListBox.ListBox;
			}
		}
		
		/// <summary>
		/// The "-&gt;" button passes the priority list as source and the default list as target;
		/// the "&lt;-" handler swaps the order.
		/// </summary>
		private void MovePriorityToDefaultButton_Click(object sender, EventArgs e) {
		    ListBoxHelper.MoveSelectedItemsToOther(this.PriorityLabeledUpDownListBox.UpDownListBox.ListBox, this.DefaultLabeledListBox.ListBox);
		}
		
		private void MoveDefaultToPriorityButton_Click(object sender, EventArgs e) {
			ListBoxHelper.MoveSelectedItemsToOther(this.DefaultLabeledListBox.ListBox, this.PriorityLabeledUpDownListBox.UpDownListBox.ListBox);
		}
		
	}
}
