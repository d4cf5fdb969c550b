using System.Windows.Forms;

namespace Velnelia.Windows.Forms.AutoGeneration
{
    /// <summary>
    /// A Controller for targets of type T whose control is a panel holding the contents that
    /// SetUpContentControls adds.
    /// </summary>
    public abstract class AutoAdjustedController<T> : Controller
    {
        Panel ContentPanel;

        protected AutoAdjustedController(object target)
            : base(target)
        {
        }

        public T CastedTarget
        {
            get { return (T)Target; }
        }

        protected override Control CreateControl()
        {
            ContentPanel = new Panel();
            SetUpContentControls();
            return ContentPanel;
        }

        protected abstract void SetUpContentControls();

        protected void AddContent(Control control)
        {
            ContentPanel.Controls.Add(control);
        }
    }
}
