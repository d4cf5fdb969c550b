/*
 * Accepts every target, since IsTarget always returns true, and answers each one with a
 * NoOptionController.
 */
using Velnelia.Windows.Forms.AutoGeneration;

namespace ClipExtension
{
	/// <summary>
	/// 最後に追加され、ほかのファクトリが扱わないすべてのオブジェクトにNoOptionControllerを作る。
	/// </summary>
	internal class NoOptionControllerFactory : ControllerFactory
	{
		public override bool IsTarget(object target)
		{
			return true;
		}

		protected override Controller DoCreate(object target)
		{
			return new NoOptionController(target);
		}
	}
}
