/*
 * Puts a plain ListBox under a title label. The ListBox property casts the base Content back and
 * is read-only, so the inner list is never swapped out.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms
{
    public class LabeledListBox : LabeledControl
    {
        public LabeledListBox()
            : base(new ListBox())
        {
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Default")]
        public ListBox ListBox
        {
            get { return (ListBox)Content; }
        }
    }
}
