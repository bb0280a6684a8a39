using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Telverel.UI.Drawing;

namespace Telverel.UI.Forms.InternalControls
{
    /// <summary>
    /// What an <see cref="HSLTrackBar"/> shows along its track.
    /// </summary>
    internal enum HSLTrackBarStyle
    {
        /// <summary>BaseColor fading from opaque (left) to the opacity the maximum gives.</summary>
        Opacity,
        /// <summary>The colour of <see cref="HSLTrackBar.HSL"/> from grey (left) to full saturation.</summary>
        Saturation
    }

    /// <summary>
    /// A track bar whose track is painted as a colour gradient with a thumb at the value.
    /// </summary>
    internal class HSLTrackBar : TrackBar
    {
        private const int ThumbWidth = 8;
        private const int TrackHeight = 6;

        private HSLTrackBarStyle _barStyle = HSLTrackBarStyle.Saturation;
        private Color _baseColor = Color.Gray;
        private HSL _hsl = new HSL(0, 1.0, 0.5);

        public HSLTrackBar()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                          ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
            this.TickStyle = TickStyle.None;
        }

        [DefaultValue(HSLTrackBarStyle.Saturation)]
        public HSLTrackBarStyle BarStyle
        {
            get { return this._barStyle; }
            set
            {
                this._barStyle = value;
                this.Invalidate();
            }
        }

        public Color BaseColor
        {
            get { return this._baseColor; }
            set
            {
                this._baseColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Hue and luminance of the saturation gradient.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public HSL HSL
        {
            get { return this._hsl; }
            set
            {
                this._hsl = value;
                this.Invalidate();
            }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Paints over the track bar's own look.
            base.OnPaintBackground(e);
            Rectangle track = new Rectangle(ThumbWidth / 2, (this.Height - TrackHeight) / 2,
                                            Math.Max(1, this.Width - ThumbWidth), TrackHeight);
            Color begin, end;
            if (this._barStyle == HSLTrackBarStyle.Opacity)
            {
                // Opacity is (100 - Value) / 100, so the right end shows what Maximum gives.
                begin = this._baseColor;
                end = Color.FromArgb(255 * Math.Max(0, 100 - this.Maximum) / 100, this._baseColor);
            }
            else
            {
                begin = ColorConverterEx.HSLToColor(new HSL(this._hsl.Hue, 0.0, this._hsl.Luminance));
                end = ColorConverterEx.HSLToColor(new HSL(this._hsl.Hue, 1.0, this._hsl.Luminance));
            }
            using (LinearGradientBrush brush = new LinearGradientBrush(track, begin, end, 0f))
            {
                g.FillRectangle(brush, track);
            }
            int range = Math.Max(1, this.Maximum - this.Minimum);
            int x = track.X + (this.Value - this.Minimum) * track.Width / range;
            Rectangle thumb = new Rectangle(x - ThumbWidth / 2, track.Y - 4, ThumbWidth, TrackHeight + 8);
            g.FillRectangle(Brushes.White, thumb);
            using (Pen pen = new Pen(this.Focused ? SystemColors.Highlight : Color.DimGray))
            {
                g.DrawRectangle(pen, thumb);
            }
        }
    }
}
