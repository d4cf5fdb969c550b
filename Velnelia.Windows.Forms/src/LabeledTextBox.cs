/*
 * Puts a single-line TextBox under a title label and exposes it read-only, so callers read and set
 * the text on the inner box itself.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms
{
    public class LabeledTextBox : LabeledControl
    {
        public LabeledTextBox()
            : base(new TextBox())
        {
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Default")]
        public TextBox TextBox
        {
            get { return (TextBox)Content; }
        }
    }
}
