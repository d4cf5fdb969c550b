/*
 * Edit passes the whole text and EditLine to StringHelper.EditEachLine, so subclasses define only
 * the per-line edit.
 */
using Velnelia;

namespace ClipExtension.Plugins.Text
{
	public abstract class EachLineTextEditCommand : TextEditCommand
	{
		protected abstract string EditLine(string text);

		protected override string Edit(string text)
		{
			return StringHelper.EditEachLine(text, EditLine);
		}
	}
}
