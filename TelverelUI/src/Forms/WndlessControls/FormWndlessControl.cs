using System;
using System.Drawing;
using System.Windows.Forms;

namespace Telverel.UI.Forms.WndlessControls
{
    /// <summary>
    /// A windowless control on a form: it claims the mouse events inside its <see cref="Bounds"/>
    /// and paints itself there. Callers derive their own controls from it.
    /// </summary>
    public abstract class FormWndlessControl : WndlessControl
    {
        private bool _visible = true;

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; }
        }

        /// <summary>
        /// The control's place on the form, in client coordinates.
        /// </summary>
        public Rectangle Bounds { get; set; }

        /// <summary>
        /// The WM_NCHITTEST code (such as HTCLOSE) the form answers over this control.
        /// </summary>
        public int HitTestCode { get; set; }

        public virtual bool MouseDown(MouseEventArgs e)
        {
            return Bounds.Contains(e.Location);
        }

        public virtual bool MouseMove(MouseEventArgs e)
        {
            return Bounds.Contains(e.Location);
        }

        public virtual bool MouseUp(MouseEventArgs e)
        {
            return Bounds.Contains(e.Location);
        }

        /// <summary>
        /// The pointer has left the control; a derived control ends its hover look here.
        /// </summary>
        public virtual void MouseLeave(EventArgs e)
        {
        }

        /// <summary>
        /// Paints the control when it is visible and lies in the clip rectangle.
        /// </summary>
        public void Paint(Graphics g, Rectangle clipRectangle)
        {
            if (Visible && clipRectangle.IntersectsWith(Bounds))
            {
                OnPaint(g);
            }
        }

        protected abstract void OnPaint(Graphics g);
    }
}
