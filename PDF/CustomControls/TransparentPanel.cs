namespace PDF.CustomControls
{
    /// <summary>
    /// A see-through panel: the controls under it stay in sight while it gets the mouse events
    /// over them. Windows draws what lies under a WS_EX_TRANSPARENT window itself; where that
    /// style isn't honoured, the panel draws the controls beneath it on its own background, and
    /// draws again whenever one of them changes.
    /// </summary>
    public class TransparentPanel : Panel
    {
        private const int WS_EX_TRANSPARENT = 0x20;

        public TransparentPanel()
        {
            BackColor = Color.Transparent;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_TRANSPARENT;
                return cp;
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null)
            {
                Parent.ControlAdded += (sender, args) =>
                {
                    if (args.Control != this)
                    {
                        WatchForChanges(args.Control);
                    }
                };
            }
        }

        private void WatchForChanges(Control control)
        {
            control.Invalidated += (sender, e) => Invalidate();
            foreach (Control child in control.Controls)
            {
                WatchForChanges(child);
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (Parent == null)
            {
                return;
            }
            // Parent.Controls runs from the top of the z-order down, so the controls after this
            // one lie beneath it; the lowest is drawn first.
            for (int i = Parent.Controls.Count - 1; i > Parent.Controls.GetChildIndex(this); i--)
            {
                Control control = Parent.Controls[i];
                PaintBeneath(control, e.Graphics, control.Left - Left, control.Top - Top);
            }
        }

        private void PaintBeneath(Control control, Graphics graphics, int x, int y)
        {
            if (!control.Visible)
            {
                return;
            }
            var state = graphics.Save();
            graphics.TranslateTransform(x, y);
            graphics.IntersectClip(new Rectangle(Point.Empty, control.Size));
            var args = new PaintEventArgs(graphics, new Rectangle(Point.Empty, control.Size));
            InvokePaintBackground(control, args);
            InvokePaint(control, args);
            graphics.Restore(state);
            for (int i = control.Controls.Count - 1; i >= 0; i--)
            {
                Control child = control.Controls[i];
                PaintBeneath(child, graphics, x + child.Left, y + child.Top);
            }
        }
    }
}
