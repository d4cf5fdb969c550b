/*
 * Puts a plain ComboBox under a title label. The ComboBox property casts the base Content back,
 * which always succeeds because the constructor supplies a ComboBox.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms
{
    public class LabeledComboBox : LabeledControl
    {
        public LabeledComboBox()
            : base(new ComboBox())
        {
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Default")]
        public ComboBox ComboBox
        {
            get { return (ComboBox)Content; }
        }
    }
}
