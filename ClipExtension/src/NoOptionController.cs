/*
 * Supplies a controller whose only control is a fixed label saying there are no settings.
 * UpdateToTarget and UpdateToControl are empty, so no value moves between the control and its
 * target.
 */
using System.Windows.Forms;
using Velnelia.Windows.Forms.AutoGeneration;

namespace ClipExtension
{
	/// <summary>
	/// OptionControllerを実装するオプションでないオブジェクトに
	/// Controllerを自動生成するための機構に追加される。
	/// </summary>
	internal class NoOptionController : Controller
	{
		private Label Label;

		public NoOptionController(object target)
			: base(target)
		{
		}

		protected override Control CreateControl()
		{
			this.Label = new Label()
			{
				Text = "設定項目はありません",
				Size = new System.Drawing.Size(100, 40)
			};
			return this.Label;
		}

		public override void UpdateToTarget()
		{
		}

		public override void UpdateToControl()
		{
		}
	}
}
