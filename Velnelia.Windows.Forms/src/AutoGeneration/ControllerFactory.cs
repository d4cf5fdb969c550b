using System;

namespace Velnelia.Windows.Forms.AutoGeneration
{
    /// <summary>
    /// Creates Controllers for the targets it accepts.
    /// </summary>
    public abstract class ControllerFactory
    {
        public abstract bool IsTarget(object target);

        protected abstract Controller DoCreate(object target);

        /// <exception cref="ArgumentException">target is not a target of this factory.</exception>
        public Controller Create(object target)
        {
            if (!IsTarget(target))
            {
                throw new ArgumentException("target is not a target of this factory.");
            }
            return DoCreate(target);
        }
    }
}
