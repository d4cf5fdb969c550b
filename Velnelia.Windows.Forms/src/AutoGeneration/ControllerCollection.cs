/*
 * Runs UpdateToControl or UpdateToTarget on every controller in list order; an exception from one
 * controller stops the rest.
 */
using System.Collections.Generic;

namespace Velnelia.Windows.Forms.AutoGeneration
{
    public class ControllerCollection : List<Controller>
    {
        public void UpdateToControlAll()
        {
            ForEach(controller => controller.UpdateToControl());
        }

        public void UpdateToTargetAll()
        {
            ForEach(controller => controller.UpdateToTarget());
        }
    }
}
