/*
 * Builds a one-row, two-column table whose columns split the width evenly, and puts one button in
 * each column. Neither button is anchored, so each keeps its size and stays in the middle of its
 * column as the panel resizes. The read-only properties hand out the button objects themselves.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms
{
    /// <summary>
    /// The OK and Cancel buttons of a dialog, each centred in its half. The dialog sets their
    /// texts and what they do.
    /// </summary>
    public class OKCancelPanel : UserControl
    {
        readonly TableLayoutPanel RootTableLayoutPanel = new TableLayoutPanel { ColumnCount = 2, RowCount = 1, Dock = DockStyle.Fill };

        /// <summary>
        /// Tab index 0 puts OK first in tab order, ahead of Cancel at 1.
        /// </summary>
        readonly Button OKButtonStore = new Button { Anchor = AnchorStyles.None, Name = "buttonOK", TabIndex = 0 };

        readonly Button CancelButtonStore = new Button { Anchor = AnchorStyles.None, Name = "buttonCancel", TabIndex = 1 };

        public OKCancelPanel()
        {
            RootTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            RootTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            RootTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            RootTableLayoutPanel.Controls.Add(OKButtonStore, 0, 0);
            RootTableLayoutPanel.Controls.Add(CancelButtonStore, 1, 0);
            Controls.Add(RootTableLayoutPanel);
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Default")]
        public Button OKButton
        {
            get { return OKButtonStore; }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Default")]
        public Button CancelButton
        {
            get { return CancelButtonStore; }
        }
    }
}
