using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telverel.UI.Forms.ControlStyle;
using Telverel.UI.Forms.Utils;

namespace Telverel.UI.Forms
{
    /// <summary>
    /// A form of the skin library. The look of all such forms (back colour and background
    /// image) is held by the shared <see cref="Style"/>, which the theme manager loads.
    /// </summary>
    public class FormEx : Form
    {
        private static readonly FormExStyle _style = new FormExStyle();

        /// <summary>
        /// Initialises a form that paints, and repaints on each change of, the shared style.
        /// </summary>
        public FormEx()
        {
            ResizeRedraw = true;
            _style.StyleChanged += new EventHandler(Style_StyleChanged);
        }

        /// <summary>
        /// Gets the style shared by all <see cref="FormEx"/> forms.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public static FormExStyle Style
        {
            get { return _style; }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (_style.BackImage != null)
            {
                DrawHelper.DrawFormBackgroundImage(e.Graphics, _style.BackImage, _style.BackColor,
                    _style.BackImageLayout, ClientRectangle);
            }
            else
            {
                using (var brush = new SolidBrush(_style.BackColor))
                    e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _style.StyleChanged -= new EventHandler(Style_StyleChanged);
            base.Dispose(disposing);
        }

        private void Style_StyleChanged(object sender, EventArgs e)
        {
            Invalidate();
        }
    }
}
