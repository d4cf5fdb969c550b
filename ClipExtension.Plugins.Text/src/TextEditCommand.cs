/*
 * Base class for text edit commands: Execute runs the text of each target's TextData through the
 * subclass's Edit and writes the result back.
 */
using ClipExtension.Common;

namespace ClipExtension.Plugins.Text
{
	public abstract class TextEditCommand : Command<EditCommandArgs>
	{
		protected abstract string Edit(string text);

		public override void Execute(EditCommandArgs args)
		{
			foreach (var data in TextHelper.Extract(args.Targets))
			{
				data.Text = Edit(data.Text);
			}
		}
	}
}
