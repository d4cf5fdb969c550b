/*
 * Stacks a title label above one inner control in a one-column table: the first row takes the
 * label's own height and the second row fills the rest. The inner control comes from the subclass
 * constructor and is docked to fill its cell. The Title properties forward straight to the label,
 * so its text, font, colours and placement are set from outside.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms
{
    /// <summary>
    /// A title label over one inner control. Each subclass hands its inner control to the
    /// constructor and exposes it under the control's type name.
    /// </summary>
    public class LabeledControl : UserControl
    {
        readonly TableLayoutPanel RootTableLayoutPanel = new TableLayoutPanel { ColumnCount = 1, RowCount = 2, Dock = DockStyle.Fill };

        // The label comes first in tab order, so its mnemonic moves focus to the inner control.
        readonly Label TitleLabel = new Label { AutoSize = true, Anchor = AnchorStyles.Left, TabIndex = 0 };

        protected LabeledControl(Control content)
        {
            Content = content;
            // Filling the cell makes the inner control stretch with the second row whenever this
            // control is resized; content must not be null, since it is used right away.
            content.Dock = DockStyle.Fill;
            content.TabIndex = 1;
            RootTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            // An auto-sized row stays as tall as the label and leaves all the remaining height to
            // the 100 percent row below it.
            RootTableLayoutPanel.RowStyles.Add(new RowStyle());
            RootTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            RootTableLayoutPanel.Controls.Add(TitleLabel, 0, 0);
            RootTableLayoutPanel.Controls.Add(content, 0, 1);
            Controls.Add(RootTableLayoutPanel);
        }

        /// <summary>
        /// Set once in the constructor; each subclass casts it back to the type it passed in.
        /// </summary>
        protected Control Content { get; private set; }

        #region Property

        [Category("Appearance")]
        [Browsable(true)]
        public string TitleText
        {
            get { return TitleLabel.Text; }
            set { TitleLabel.Text = value; }
        }

        [Category("Appearance")]
        [Browsable(true)]
        public Font TitleFont
        {
            get { return TitleLabel.Font; }
            set { TitleLabel.Font = value; }
        }

        [Category("Appearance")]
        [Browsable(true)]
        public Color TitleForeColor
        {
            get { return TitleLabel.ForeColor; }
            set { TitleLabel.ForeColor = value; }
        }

        [Category("Appearance")]
        [Browsable(true)]
        public Color TitleBackColor
        {
            get { return TitleLabel.BackColor; }
            set { TitleLabel.BackColor = value; }
        }

        /// <summary>
        /// Setting a dock style on the label overrides the Left anchor it starts with.
        /// </summary>
        [Category("Layout")]
        [Browsable(true)]
        public DockStyle TitleDock
        {
            get { return TitleLabel.Dock; }
            set { TitleLabel.Dock = value; }
        }

        [Category("Layout")]
        [Browsable(true)]
        public AnchorStyles TitleAnchor
        {
            get { return TitleLabel.Anchor; }
            set { TitleLabel.Anchor = value; }
        }

        #endregion
    }
}
