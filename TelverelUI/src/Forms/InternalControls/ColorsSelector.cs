/*
 * Lays out a hue/luminance picker above a saturation bar (0-200) in a fixed 300 by 131 transparent
 * control, and exposes both so an owner can wire them together; nothing here links the bar to the
 * panel. The panel maps hue to x and luminance to y at the saturation of the selected colour, and
 * caches a bitmap of the whole field. It rebuilds that bitmap only after the saturation or the
 * size changes. A click or drag clamps the point to the panel and sets SelectedHsl, which repaints
 * the panel and raises SelectedColorChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telverel.UI.Drawing;

namespace Telverel.UI.Forms.InternalControls
{
    /// <summary>
    /// Colour page of the theme picker: a hue/luminance panel above a saturation bar (0-200).
    /// </summary>
    internal class ColorsSelector : Control
    {
        private ColorPanel _colorSelectPanel;
        private HSLTrackBar _satBar;

        public ColorsSelector()
        {
            // This must come before the transparent back colour is set, since WinForms rejects
            // Color.Transparent on a control without this style.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
            this.Size = new Size(300, 131);

            this._colorSelectPanel = new ColorPanel();
            this._colorSelectPanel.Location = new Point(3, 3);
            this._colorSelectPanel.Size = new Size(294, 100);

            this._satBar = new HSLTrackBar();
            this._satBar.AutoSize = false;
            this._satBar.BarStyle = HSLTrackBarStyle.Saturation;
            this._satBar.Maximum = 200;
            this._satBar.Location = new Point(0, 106);
            this._satBar.Size = new Size(300, 23);

            this.Controls.Add(this._colorSelectPanel);
            this.Controls.Add(this._satBar);
        }

        public ColorPanel ColorSelectPanel
        {
            get { return this._colorSelectPanel; }
        }

        public HSLTrackBar SatBar
        {
            get { return this._satBar; }
        }
    }

    /// <summary>
    /// Colour picker: hue runs left to right (0-359), luminance top (light) to bottom (dark) at the
    /// saturation of the selected colour. A left click or drag selects.
    /// </summary>
    internal class ColorPanel : Control
    {
        /// <summary>
        /// The default is hue 0 at full saturation and mid luminance.
        /// </summary>
        private HSL _selectedHsl = new HSL(0, 1.0, 0.5);
        /// <summary>
        /// Cached rendering of the whole field at the current saturation; null means the next paint
        /// rebuilds it.
        /// </summary>
        private Bitmap _map;

        public event EventHandler SelectedColorChanged;

        public ColorPanel()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                          ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// The selected colour; a different value raises SelectedColorChanged.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public HSL SelectedHsl
        {
            get { return this._selectedHsl; }
            set
            {
                // Setting an equal value does nothing: no repaint and no event.
                if (!this._selectedHsl.Equals(value))
                {
                    // Only a saturation change alters the field's pixels; hue and luminance only
                    // move the ring.
                    if (this._selectedHsl.Saturation != value.Saturation)
                    {
                        this.ClearMap();
                    }
                    this._selectedHsl = value;
                    this.Invalidate();
                    EventHandler handler = this.SelectedColorChanged;
                    if (handler != null)
                    {
                        handler(this, EventArgs.Empty);
                    }
                }
            }
        }

        [Browsable(false)]
        public Color SelectedColor
        {
            get { return ColorConverterEx.HSLToColor(this._selectedHsl); }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                this.SelectAt(e.Location);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
            {
                this.SelectAt(e.Location);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The cached bitmap has the old size, so it is dropped; ResizeRedraw repaints it at
            // the new size.
            this.ClearMap();
        }

        private void SelectAt(Point p)
        {
            // Clamping lets a drag past the edge keep selecting the edge colour.
            int x = Math.Max(0, Math.Min(this.Width - 1, p.X));
            int y = Math.Max(0, Math.Min(this.Height - 1, p.Y));
            // The saturation is kept, so a click moves only within the field now shown.
            this.SelectedHsl = new HSL(this.HueAt(x), this._selectedHsl.Saturation, this.LuminanceAt(y));
        }

        private int HueAt(int x)
        {
            // With width 294, x = 147 gives hue 180, and the last column, 293, gives 358, so hue
            // never reaches 360.
            return x * 360 / Math.Max(1, this.Width);
        }

        private double LuminanceAt(int y)
        {
            // With height 100, y = 0 gives 1.0 and y = 99 gives 0.0; Max(1, ...) avoids dividing
            // by zero when the height is 1.
            return 1.0 - (double)y / Math.Max(1, this.Height - 1);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A bitmap of zero width or height cannot be created.
            if (this.Width <= 0 || this.Height <= 0)
            {
                return;
            }
            if (this._map == null)
            {
                // SetPixel is called once per pixel (29,400 times at 294 by 100), which is why the
                // result is cached.
                this._map = new Bitmap(this.Width, this.Height);
                for (int x = 0; x < this.Width; x++)
                {
                    for (int y = 0; y < this.Height; y++)
                    {
                        HSL hsl = new HSL(this.HueAt(x), this._selectedHsl.Saturation, this.LuminanceAt(y));
                        this._map.SetPixel(x, y, ColorConverterEx.HSLToColor(hsl));
                    }
                }
            }
            e.Graphics.DrawImageUnscaled(this._map, 0, 0);
            // Marks the selection with a small ring.
            int mx = this._selectedHsl.Hue * this.Width / 360;
            // This inverts LuminanceAt, just as the line above inverts HueAt, so the ring sits on
            // the clicked pixel.
            int my = (int)Math.Round((1.0 - this._selectedHsl.Luminance) * (this.Height - 1));
            // A black ring is used on light colours and a white one on dark colours, so it stays
            // visible.
            e.Graphics.DrawEllipse(this._selectedHsl.Luminance > 0.5 ? Pens.Black : Pens.White, mx - 3, my - 3, 6, 6);
        }

        private void ClearMap()
        {
            if (this._map != null)
            {
                this._map.Dispose();
                this._map = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.ClearMap();
            }
            base.Dispose(disposing);
        }
    }
}
