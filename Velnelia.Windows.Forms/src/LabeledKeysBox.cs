/*
 * Puts a KeysBox under LabeledControl's title label and exposes it through a typed, read-only
 * property that the designer serializes by content.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms
{
    public class LabeledKeysBox : LabeledControl
    {
        public LabeledKeysBox()
            : base(new KeysBox())
        {
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Default")]
        public KeysBox KeysBox
        {
            get { return (KeysBox)Content; }
        }
    }
}
