using System;
using System.Drawing;

namespace Telverel.UI.Forms
{
    /// <summary>
    /// Runs the fade between a control's normal and hover bitmaps: the control paints
    /// <see cref="HoverBitmap"/> over <see cref="NormalBitmap"/> with the opacity
    /// <see cref="CurrentFrame"/> / <see cref="FrameCount"/>.
    /// </summary>
    public interface IFadeManager : IDisposable
    {
        /// <summary>Raised on the UI thread after each step of a fade.</summary>
        event EventHandler Update;

        /// <summary>Raised when a fade has reached its last frame.</summary>
        event EventHandler Completed;

        /// <summary>Gets or sets the number of frames of a fade.</summary>
        int FrameCount { get; set; }

        /// <summary>Gets or sets the milliseconds between two frames.</summary>
        int Interval { get; set; }

        /// <summary>Gets the current frame, from 0 (normal look) to <see cref="FrameCount"/> (hover look).</summary>
        int CurrentFrame { get; }

        /// <summary>Gets or sets whether both bitmaps are ready, so a fade may run.</summary>
        bool IsCreateFadeBitmap { get; set; }

        /// <summary>Gets or sets the bitmap of the normal look; setting it disposes the one it replaces.</summary>
        Bitmap NormalBitmap { get; set; }

        /// <summary>Gets or sets the bitmap of the hover look; setting it disposes the one it replaces.</summary>
        Bitmap HoverBitmap { get; set; }

        /// <summary>Starts a fade in the given direction from the current frame.</summary>
        void Fade(FadeType type);

        /// <summary>Stops a running fade where it is.</summary>
        void Cancel();
    }
}
