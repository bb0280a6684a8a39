/*
 * Paints a transparent-backed button from its image and its selection state. The Selected and
 * Image setters and the Enabled change each invalidate the control, so the next paint shows the
 * current state.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telverel.UI.Forms.Utils;

namespace Telverel.UI.Forms.InternalControls
{
    /// <summary>
    /// Tab or skin-preview button of the theme picker: draws its image centred (greyed while
    /// disabled) and a light frame over it while selected.
    /// </summary>
    internal class ThemeSelectButton : Control
    {
        private bool _selected;
        private Image _image;

        public ThemeSelectButton()
        {
            // ResizeRedraw repaints the whole control on resize, because the image is centred and
            // the frame follows the client size. Double buffering keeps the transparent repaint
            // from flickering.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                          ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw |
                          ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
        }

        [DefaultValue(false)]
        public bool Selected
        {
            get { return this._selected; }
            set
            {
                // Invalidates only when the value actually changes, so setting the same state
                // again causes no repaint; the Image setter always repaints.
                if (this._selected != value)
                {
                    this._selected = value;
                    this.Invalidate();
                }
            }
        }

        [DefaultValue(null)]
        public Image Image
        {
            get { return this._image; }
            set
            {
                this._image = value;
                this.Invalidate();
            }
        }

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Enabled decides between normal and greyed drawing, so a change needs a repaint.
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle rect = this.ClientRectangle;
            if (this._image != null)
            {
                if (this.Enabled)
                {
                    DrawHelper.DrawCenterImage(g, rect, this._image);
                }
                else
                {
                    // Centring uses integer division. For example, a 45×32 image in a 42×61 button
                    // gives x = (42 − 45) / 2 = −1 and y = (61 − 32) / 2 = 14, so a wider image
                    // overhangs both edges.
                    ControlPaint.DrawImageDisabled(g, this._image, rect.X + (rect.Width - this._image.Width) / 2,
                                                   rect.Y + (rect.Height - this._image.Height) / 2, Color.Transparent);
                }
            }
            if (this._selected)
            {
                // A faint white wash (alpha 60) lightens the selected button, and a nearly opaque
                // white frame (alpha 220) outlines it.
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(60, Color.White)))
                {
                    g.FillRectangle(brush, rect);
                }
                using (Pen pen = new Pen(Color.FromArgb(220, Color.White)))
                {
                    // One is taken from the width and height because a 1-pixel pen covers a pixel
                    // beyond the given size; without it, the right and bottom edges would fall
                    // outside the client area.
                    g.DrawRectangle(pen, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
                }
            }
        }
    }
}
