using System;
using System.Reflection;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms.AutoGeneration
{
    /// <summary>
    /// Factory to create Controller only for a specific Type.
    /// If you use for other Type, you need to generate Factory.
    /// </summary>
    public class TypeRegisterControllerFactory : ControllerFactory
    {
        #region Field & Property

        readonly Type ControllerTypeStore;

        readonly Type TargetTypeStore;

        /// <summary>
        /// Target Type
        /// </summary>
        public Type TargetType
        {
            get { return TargetTypeStore; }
        }

        /// <summary>
        /// Controller Type which is able to generate by factory.
        /// </summary>
        public Type ControllerType
        {
            get { return ControllerTypeStore; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Create Factory
        /// </summary>
        /// <param name="targetType">Type can be registered.</param>
        /// <param name="controllerType">Type of Controller which used when passing for targetType.</param>
        public TypeRegisterControllerFactory(Type targetType, Type controllerType)
        {
            // The controller type must have a public constructor taking exactly one object
            // parameter, because DoCreate invokes that constructor. Without one, construction
            // fails here rather than on first use. A null controllerType throws
            // NullReferenceException.
            if (!HasMatchedConstructor(controllerType))
            {
                throw new ArgumentException("controllerType has not matched constructor.");
            }
            TargetTypeStore = targetType;
            ControllerTypeStore = controllerType;
        }

        #endregion

        #region ControllerFactory

        /// <summary>
        /// Check if target can apply for this type.
        /// </summary>
        /// <param name="target">Target</param>
        /// <returns>True if target type is same with TargetType.</returns>
        public override bool IsTarget(object target)
        {
            // This is an exact type match, so subclasses of TargetType are not targets. A null
            // target throws NullReferenceException.
            return target.GetType() == TargetType;
        }

        /// <summary>
        /// Create Controller.
        /// </summary>
        /// <param name="target">Object to be controlled.</param>
        /// <returns>Controller</returns>
        protected override Controller DoCreate(object target)
        {
            // The constructor checked earlier always exists here. The cast requires controllerType
            // to derive from Controller, and this is only enforced when a controller is created.
            ConstructorInfo constructor = ControllerType.GetConstructor(new Type[] { typeof(object) });
            return (Controller)constructor.Invoke(new object[] { target });
        }

        #endregion

        #region InnerMethod

        private bool HasMatchedConstructor(Type controllerType)
        {
            ConstructorInfo constructor = controllerType.GetConstructor(new Type[] { typeof(Object) });
            return constructor != null;
        }

        #endregion
    }
}
