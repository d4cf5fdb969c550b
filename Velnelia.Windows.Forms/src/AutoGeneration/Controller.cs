using System.Windows.Forms;

namespace Velnelia.Windows.Forms.AutoGeneration
{
    /// <summary>
    /// Edits one target object through a control, copying values both ways on request.
    /// </summary>
    public abstract class Controller
    {
        Control ControlStore;

        protected Controller(object target)
        {
            Target = target;
        }

        public object Target { get; private set; }

        /// <summary>
        /// Created by CreateControl on first read and kept.
        /// </summary>
        public Control Control
        {
            get { return ControlStore ?? (ControlStore = CreateControl()); }
        }

        protected abstract Control CreateControl();

        /// <summary>
        /// Writes the control's values to the target.
        /// </summary>
        public abstract void UpdateToTarget();

        /// <summary>
        /// Shows the target's values in the control.
        /// </summary>
        public abstract void UpdateToControl();
    }
}
