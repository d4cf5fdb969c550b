/*
 * Puts a CombinationKeysBox under LabeledControl's title label and exposes it through a typed,
 * read-only property that the designer serializes by content, so its inner settings are saved.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms
{
    public class LabeledCombinationKeysBox : LabeledControl
    {
        public LabeledCombinationKeysBox()
            : base(new CombinationKeysBox())
        {
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Default")]
        public CombinationKeysBox CombinationKeysBox
        {
            get { return (CombinationKeysBox)Content; }
        }
    }
}
