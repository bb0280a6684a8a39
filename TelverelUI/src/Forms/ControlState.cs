namespace Telverel.UI.Forms
{
    /// <summary>
    /// The mouse state a control is drawn in.
    /// </summary>
    public enum ControlState
    {
        /// <summary>Neither hovered nor pressed.</summary>
        Normal = 0,
        /// <summary>The mouse is over the control.</summary>
        Hover,
        /// <summary>The left mouse button is down on the control.</summary>
        Pressed
    }
}
