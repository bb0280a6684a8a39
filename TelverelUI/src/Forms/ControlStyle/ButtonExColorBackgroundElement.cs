namespace Telverel.UI.Forms.ControlStyle
{
    /// <summary>
    /// The colour backgrounds of a button, one for each state.
    /// </summary>
    public class ButtonExColorBackgroundElement
    {
        private readonly ColorBackgroundElement _normal = new ColorBackgroundElement();
        private readonly ColorBackgroundElement _hover = new ColorBackgroundElement();
        private readonly ColorBackgroundElement _pressed = new ColorBackgroundElement();
        private readonly ColorBackgroundElement _disabled = new ColorBackgroundElement();

        /// <summary>Gets the background of the normal state.</summary>
        public ColorBackgroundElement Normal
        {
            get { return _normal; }
        }

        /// <summary>Gets the background while the mouse is over the button.</summary>
        public ColorBackgroundElement Hover
        {
            get { return _hover; }
        }

        /// <summary>Gets the background while the button is pressed.</summary>
        public ColorBackgroundElement Pressed
        {
            get { return _pressed; }
        }

        /// <summary>Gets the background of a disabled button.</summary>
        public ColorBackgroundElement Disabled
        {
            get { return _disabled; }
        }
    }
}
