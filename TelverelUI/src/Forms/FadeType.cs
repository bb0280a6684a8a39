namespace Telverel.UI.Forms
{
    /// <summary>
    /// The direction of a fade between the normal and the hover look.
    /// </summary>
    public enum FadeType
    {
        /// <summary>From the normal look to the hover look.</summary>
        In,
        /// <summary>From the hover look back to the normal look.</summary>
        Out
    }
}
