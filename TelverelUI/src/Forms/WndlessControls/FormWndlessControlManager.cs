/*
 * Routes a form's mouse, hit-test and paint calls to a collection of windowless controls, and
 * shows one shared tooltip on the form for the control under the pointer. The mouse and hit-test
 * handlers walk the controls in collection order and skip invisible ones. Down, move, up and
 * hit-test stop at the first visible control that accepts. Hover state lives in one field:
 * MouseMove sets it, while MouseDown, MouseLeave and unhandled moves clear it. Dispose releases
 * the controls and the tooltip.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Telverel.UI.Forms.WndlessControls
{
    public class FormWndlessControlManager : IDisposable
    {
        private bool _disposed;
        private Form _parent;

        private FormWndlessControlCollection _controls;
        private FormWndlessControl _hoverControl = null;
        private ToolTipEx _toolTip;
        /// <summary>
        /// Static, so every manager shares it and it holds the location of the latest MouseDown
        /// seen by any of them.
        /// </summary>
        private static Point _lastMouseDownPoint;
        
        public FormWndlessControlManager(Form parent)
        {
            _parent = parent;
            _controls = new FormWndlessControlCollection(parent);
            _toolTip = new ToolTipEx();
            _toolTip.UseFading = false;
            _toolTip.ShowAlways = true;
        }

        public FormWndlessControlCollection Controls
        {
            get { return _controls; }
        }

        public static Point LastMouseDownPoint
        {
            get { return _lastMouseDownPoint; }
        }

        public bool MouseClick(EventArgs e)
        {
            return false;
        }

        public bool MouseDblClick(EventArgs e)
        {
            return false;
        }

        public bool MouseDown(MouseEventArgs e)
        {
            _lastMouseDownPoint = e.Location;
            if (_hoverControl != null) _hoverControl = null;
            foreach (FormWndlessControl ctrl in Controls)
            {
                // Only the first visible control that returns true gets the press; the tooltip is
                // hidden afterwards and false is returned whatever happens.
                if (ctrl.Visible && ctrl.MouseDown(e)) break;
            }
            HideTip();
            return false;
        }

        public void MouseLeave(EventArgs e)
        {
            HideTip();
            if (_hoverControl != null)
            {
                _hoverControl.MouseLeave(e);
                _hoverControl = null;
            }
            
            foreach (FormWndlessControl ctrl in Controls)
            {
                if (ctrl.Visible) ctrl.MouseLeave(e);
            }
        }

        public bool MouseMove(MouseEventArgs e)
        {
            bool handled = false;
            
            foreach(FormWndlessControl ctrl in Controls)
            {
                if (ctrl.Visible && ctrl.MouseMove(e))
                {
                    handled = true;
                    // The same control is still hovered, so it gets no MouseLeave and its tooltip
                    // is not reset on every move.
                    if (_hoverControl == ctrl) break;
                    if (_hoverControl != null) _hoverControl.MouseLeave(e);
                    _hoverControl = ctrl;
                    ShowTip(ctrl);
                    break;
                }
            }

            // No visible control took the move, so the tooltip is hidden and the previous hover
            // control, if any, gets MouseLeave.
            if (!handled)
            {
                HideTip();
                if (_hoverControl != null)
                {
                    _hoverControl.MouseLeave(e);
                    _hoverControl = null;
                }
            }
            return false;
        }

        public bool MouseUp(MouseEventArgs e)
        {
            foreach (FormWndlessControl ctrl in Controls)
                if (ctrl.Visible && ctrl.MouseUp(e)) return true;
            return false;
        }

        /// <summary>
        /// Gives the HitTestCode of the first visible control whose Bounds contain the point,
        /// returning true; with none, result is 0 and false is returned. For example, a point at
        /// (5,5) inside Bounds (0,0,20,20) yields that control's code.
        /// </summary>
        public bool HistTest(Point point, out int result)
        {
            result = 0;
            foreach (FormWndlessControl ctrl in Controls)
            {
                if (ctrl.Visible && ctrl.Bounds.Contains(point))
                {
                    result = ctrl.HitTestCode;
                    return true;
                }
            }
            return false;
        }

        public void Paint(Graphics g,Rectangle clipRectangle)
        {
            foreach (FormWndlessControl ctrl in Controls)
            {
                // Every control is painted, including invisible ones, and each receives the same
                // clip rectangle.
                ctrl.Paint(g, clipRectangle);
            }
        }

        protected void HideTip()
        {
            _toolTip.SetToolTip(_parent, String.Empty);
            _toolTip.Active = false;
        }

        protected void ShowTip(WndlessControl control)
        {
            if (control.ShowToolTip)
            {
                ShowTip(control.ToolTipText);
            }
        }

        protected void ShowTip(string tip)
        {
            // Hiding first clears the old text, so a null or empty tip leaves the tooltip
            // inactive.
            this.HideTip();
            if (!String.IsNullOrEmpty(tip))
            {
                _toolTip.Active = true;
                _toolTip.SetToolTip(_parent, tip);
            }
        }

        protected virtual void Dispose (bool disposing)
        {
            if (!_disposed)
            {
                // Controls and tooltip are released only on the explicit Dispose path.
                if (disposing)
                {
                    Controls.Dispose();
                    _controls = null;

                    _toolTip.Dispose();
                    _toolTip = null;

                    _parent = null;
                }
                _disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
