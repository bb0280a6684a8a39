using System.Windows.Forms;

namespace Telverel.UI.Forms.ControlStyle
{
    /// <summary>
    /// Describes a sprite sheet: how many state frames it holds side by side, which frame
    /// each state uses, and the nine-slice margins that are not stretched.
    /// </summary>
    public class BitmapInfo
    {
        private readonly int _count;
        private readonly StateIndex _stateIndex;
        private readonly Padding _padding;

        /// <summary>
        /// Initialises the description of a sheet.
        /// </summary>
        /// <param name="count">The number of frames, at least 1.</param>
        /// <param name="padding">The nine-slice margins of each frame.</param>
        public BitmapInfo(int count, Padding padding)
        {
            _count = count;
            _stateIndex = new StateIndex(count);
            _padding = padding;
        }

        /// <summary>Gets the number of frames.</summary>
        public int Count
        {
            get { return _count; }
        }

        /// <summary>Gets the frame of each state.</summary>
        public StateIndex StateIndex
        {
            get { return _stateIndex; }
        }

        /// <summary>Gets the nine-slice margins.</summary>
        public Padding Padding
        {
            get { return _padding; }
        }
    }
}
