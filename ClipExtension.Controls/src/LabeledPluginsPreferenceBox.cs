/*
 * Puts a PluginsPreferenceBox under LabeledControl's title label by handing a new one to the base
 * constructor, and exposes it through a typed, read-only property.
 */
using System.ComponentModel;
using Velnelia.Windows.Forms;

namespace ClipExtension.Controls
{
	public class LabeledPluginsPreferenceBox : LabeledControl
	{
		public LabeledPluginsPreferenceBox()
			: base(new PluginsPreferenceBox())
		{
		}

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Category("Default")]
		public PluginsPreferenceBox PluginsPreferenceBox
		{
			get { return (PluginsPreferenceBox)Content; }
		}
	}
}
