using System.Windows.Forms;

namespace Telverel.UI.Forms
{
    /// <summary>
    /// A control that fades between its normal and hover look through an
    /// <see cref="IFadeManager"/>.
    /// </summary>
    public interface ISupportFadeControl
    {
        /// <summary>Gets or sets whether the hover fade is on.</summary>
        bool UseFade { get; set; }

        /// <summary>Gets or sets the number of frames of a fade.</summary>
        int FrameCount { get; set; }

        /// <summary>Gets or sets the milliseconds between two frames.</summary>
        int FadeInterval { get; set; }

        /// <summary>Gets the control's fade manager.</summary>
        IFadeManager FadeManager { get; }

        /// <summary>Gets the control itself.</summary>
        Control Owner { get; }

        /// <summary>Renders the normal and hover bitmaps into the fade manager.</summary>
        void CreateFadeBitmap();
    }
}
