/*
 * Provides the editor for TextData: a multiline text box that fills its area, whose text is
 * written to the target by UpdateToTarget and reloaded from it by UpdateToControl, plus a
 * MEF-exported factory that pairs TextData with this controller.
 */
using System.Windows.Forms;
using ClipExtension.Plugins;
using Velnelia.Windows.Forms.AutoGeneration;
using System.ComponentModel.Composition;

namespace ClipExtension.Plugins.Text
{
	public class TextDataController : AutoAdjustedController<TextData>
	{
		private TextBox TextBox;

		public TextDataController(object target)
			: base(target)
		{
		}

		protected override void SetUpContentControls()
		{
			TextBox = new TextBox
			{
				Dock = DockStyle.Fill,
				Multiline = true,
				ScrollBars = ScrollBars.Vertical,
				MaxLength = 0
			};
			AddContent(TextBox);
		}

		public override void UpdateToTarget()
		{
			CastedTarget.Text = TextBox.Text;
		}

		public override void UpdateToControl()
		{
			TextBox.Text = CastedTarget.Text;
		}
	}

	[Export(typeof(ControllerFactory))]
	public class TextDataControllerFactory : TypeRegisterControllerFactory
	{
		public TextDataControllerFactory()
			: base(typeof(TextData), typeof(TextDataController))
		{
		}
	}
}
