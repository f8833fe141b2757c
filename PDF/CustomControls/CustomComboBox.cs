/*
 * Draws a flat drop-down made of a label for the current text, a small button painted with an
 * arrow, and a plain ComboBox that holds the items underneath them. A click on the label or the
 * button focuses the ComboBox and opens its list. When the user picks an item, the ComboBox's
 * SelectedIndexChanged copies the item text into the label and raises this control's own
 * OnSelectedIndexChanged. The border is not a child control: OnPaint draws it in the Padding strip
 * that BorderSize keeps free around the children.
 */
using System.ComponentModel;

namespace PDF.CustomControls
{
    /// <summary>
    /// A flat combo box: the selected text on the left, a drop-down arrow on the right and a
    /// border of its own colour and size. The list itself is an ordinary ComboBox under the text.
    /// </summary>
    [DefaultEvent("OnSelectedIndexChanged")]
    public class CustomComboBox : UserControl
    {
        private Color borderColor = Color.MediumSlateBlue;
        private int borderSize = 1;
        private Color iconColor = Color.MediumSlateBlue;

        private readonly ComboBox cmbList = new ComboBox();
        private readonly Label lblText = new Label();
        private readonly Button btnIcon = new Button();

        public event EventHandler OnSelectedIndexChanged;

        public CustomComboBox()
        {
            // Lets the control take a transparent BackColor, so only the drawn border and the
            // children are seen against the parent.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            cmbList.Dock = DockStyle.Fill;
            // Runs for user picks and for code that sets SelectedIndex alike, so the label always
            // follows the selection; the event is raised with this control as sender, not the
            // inner ComboBox.
            cmbList.SelectedIndexChanged += (sender, e) =>
            {
                lblText.Text = cmbList.Text;
                OnSelectedIndexChanged?.Invoke(this, e);
            };

            btnIcon.Dock = DockStyle.Right;
            btnIcon.Width = 30;
            btnIcon.FlatStyle = FlatStyle.Flat;
            btnIcon.FlatAppearance.BorderSize = 0;
            btnIcon.Cursor = Cursors.Hand;
            btnIcon.Click += (sender, e) => OpenList();
            // The arrow is drawn by hand in BtnIcon_Paint in IconColor, not given as button text
            // or an image.
            btnIcon.Paint += BtnIcon_Paint;

            lblText.Dock = DockStyle.Fill;
            lblText.TextAlign = ContentAlignment.MiddleLeft;
            lblText.Padding = new Padding(6, 0, 0, 0);
            lblText.Click += (sender, e) => OpenList();

            // The first control added lies on top, so the text covers the ComboBox under it.
            Controls.Add(lblText);
            Controls.Add(btnIcon);
            Controls.Add(cmbList);
            // Padding equal to the border width keeps the docked children off the strip that
            // OnPaint draws the border in; BorderSize renews it on every change.
            Padding = new Padding(borderSize);
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        public int BorderSize
        {
            get { return borderSize; }
            // Padding and border width always move together; with 0 there is no padding and
            // OnPaint draws no border.
            set { borderSize = value; Padding = new Padding(value); Invalidate(); }
        }

        public Color IconColor
        {
            get { return iconColor; }
            // Only the button paints with this colour, so only the button is invalidated.
            set { iconColor = value; btnIcon.Invalidate(); }
        }

        public Color ListBackColor
        {
            get { return cmbList.BackColor; }
            set { cmbList.BackColor = value; }
        }

        public Color ListTextColor
        {
            get { return cmbList.ForeColor; }
            set { cmbList.ForeColor = value; }
        }

        public ComboBoxStyle DropDownStyle
        {
            get { return cmbList.DropDownStyle; }
            set { cmbList.DropDownStyle = value; }
        }

        /// <summary>
        /// Items has no setter, so the designer is told to write out the collection's contents
        /// rather than the property itself.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ComboBox.ObjectCollection Items
        {
            get { return cmbList.Items; }
        }

        /// <summary>
        /// Kept out of the property grid and the designer file; a value set here goes through the
        /// inner ComboBox and so fires the event and updates the label.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedIndex
        {
            get { return cmbList.SelectedIndex; }
            set { cmbList.SelectedIndex = value; }
        }

        /// <summary>
        /// The text shown in the box; choosing an item replaces it with the item's text.
        /// </summary>
        public string Texts
        {
            get { return lblText.Text; }
            set { lblText.Text = value; }
        }

        /// <summary>
        /// Gives the ComboBox focus before dropping its list down.
        /// </summary>
        private void OpenList()
        {
            cmbList.Select();
            cmbList.DroppedDown = true;
        }

        private void BtnIcon_Paint(object sender, PaintEventArgs e)
        {
            // Centres a triangle 10 pixels wide and 5 high on the button: for a 30 by 24 button, x
            // = 15 and y = 12, which gives the points (10,10), (20,10) and (15,15).
            int x = btnIcon.Width / 2, y = btnIcon.Height / 2;
            using (var brush = new SolidBrush(iconColor))
            {
                e.Graphics.FillPolygon(brush, new[] { new Point(x - 5, y - 2), new Point(x + 5, y - 2), new Point(x, y + 3) });
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderSize > 0)
            {
                // Inset alignment keeps a thick pen inside the rectangle; with BorderSize 3 the
                // 3-pixel line lies exactly over the 3-pixel padding.
                using (var pen = new Pen(borderColor, borderSize) { Alignment = System.Drawing.Drawing2D.PenAlignment.Inset })
                {
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                }
            }
        }
    }
}
