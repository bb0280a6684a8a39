namespace Telverel.UI.Forms
{
    /// <summary>
    /// A form whose opacity the theme picker's opacity bar may set.
    /// </summary>
    public interface IOpacityForm
    {
        /// <summary>
        /// Whether the opacity bar changes this form's opacity.
        /// </summary>
        bool CanChangeOpacity { get; }
    }
}
