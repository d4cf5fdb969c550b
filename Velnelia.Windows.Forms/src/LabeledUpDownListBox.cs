/*
 * Puts an UpDownListBox under a title label and exposes it through a typed, read-only property
 * that the designer serializes by content.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms
{
    public class LabeledUpDownListBox : LabeledControl
    {
        public LabeledUpDownListBox()
            : base(new UpDownListBox())
        {
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Default")]
        public UpDownListBox UpDownListBox
        {
            get { return (UpDownListBox)Content; }
        }
    }
}
