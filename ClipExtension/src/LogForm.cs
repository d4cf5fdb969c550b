/*
 * Shows a MessageBoard's messages in a read-only, unwrapped, scrollable text box. SetUp copies
 * them only once, so messages added later appear only after another SetUp call.
 */
using System.Windows.Forms;
using Velnelia;

namespace ClipExtension
{
	/// <summary>
	/// プログラムとプラグインが出力したメッセージを表示する。
	/// </summary>
	public class LogForm : Form
	{
		private readonly TextBox TextBox = new TextBox
		{
			Dock = DockStyle.Fill,
			Multiline = true,
			ReadOnly = true,
			ScrollBars = ScrollBars.Both,
			WordWrap = false
		};

		public LogForm()
		{
			Text = "ログ";
			StartPosition = FormStartPosition.CenterScreen;
			Size = new System.Drawing.Size(600, 400);
			Controls.Add(TextBox);
		}

		public void SetUp(MessageBoard messageBoard)
		{
			TextBox.Lines = messageBoard.GetMessages();
		}
	}
}
