namespace ClipExtension.Plugins.Text
{
	public abstract class EachLineTextEditCommand : TextEditCommand
	{
		protected abstract string EditLine(string text);
	}
}
