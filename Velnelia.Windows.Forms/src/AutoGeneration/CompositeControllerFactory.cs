using System.Collections.Generic;
using System.Linq;

namespace Velnelia.Windows.Forms.AutoGeneration
{
    /// <summary>
    /// Creates through the first added factory that accepts the target, so factories added
    /// earlier take precedence and a catch-all factory goes last.
    /// </summary>
    public class CompositeControllerFactory : ControllerFactory
    {
        readonly List<ControllerFactory> Factories = new List<ControllerFactory>();

        public void Add(ControllerFactory factory)
        {
            Factories.Add(factory);
        }

        public override bool IsTarget(object target)
        {
            return Factories.Any(factory => factory.IsTarget(target));
        }

        protected override Controller DoCreate(object target)
        {
            return Factories.First(factory => factory.IsTarget(target)).Create(target);
        }
    }
}
