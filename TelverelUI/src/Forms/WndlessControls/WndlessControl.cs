using System;

namespace Telverel.UI.Forms.WndlessControls
{
    /// <summary>
    /// A control drawn by its host without a window of its own.
    /// </summary>
    public class WndlessControl : IDisposable
    {
        /// <summary>
        /// Whether the host shows <see cref="ToolTipText"/> while the pointer is over the control.
        /// </summary>
        public bool ShowToolTip { get; set; }

        public string ToolTipText { get; set; }

        /// <summary>
        /// Releases what a derived control holds; the collection calls it when it is disposed.
        /// </summary>
        public virtual void Dispose()
        {
        }
    }
}
