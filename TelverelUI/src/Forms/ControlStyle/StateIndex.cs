namespace Telverel.UI.Forms.ControlStyle
{
    /// <summary>
    /// The frame of a sprite sheet that each state is drawn from. The frames are in the
    /// order Normal, Hover, Pressed, Focused, Disabled; a sheet with fewer frames uses its
    /// last frame for the states it lacks.
    /// </summary>
    public class StateIndex
    {
        private readonly int _last;

        /// <summary>
        /// Initialises the frame indexes for a sheet of <paramref name="count"/> frames.
        /// </summary>
        /// <param name="count">The number of frames, at least 1.</param>
        public StateIndex(int count)
        {
            _last = count - 1;
        }

        /// <summary>Gets the frame of the normal state.</summary>
        public int Normal
        {
            get { return Frame(0); }
        }

        /// <summary>Gets the frame of the hover state.</summary>
        public int Hover
        {
            get { return Frame(1); }
        }

        /// <summary>Gets the frame of the pressed state.</summary>
        public int Pressed
        {
            get { return Frame(2); }
        }

        /// <summary>Gets the frame of a focused or default button.</summary>
        public int Focused
        {
            get { return Frame(3); }
        }

        /// <summary>Gets the frame of the disabled state.</summary>
        public int Disabled
        {
            get { return Frame(4); }
        }

        private int Frame(int order)
        {
            return order < _last ? order : _last;
        }
    }
}
