/*
 * Puts a NumericUpDown under a title label. Its range, increment and value are set on the exposed
 * inner control, since this wrapper adds no properties of its own.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms
{
    public class LabeledNumericUpDown : LabeledControl
    {
        public LabeledNumericUpDown()
            : base(new NumericUpDown())
        {
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Default")]
        public NumericUpDown NumericUpDown
        {
            get { return (NumericUpDown)Content; }
        }
    }
}
