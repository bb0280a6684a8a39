namespace Telverel.UI.Forms.InternalControls
{
    /// <summary>
    /// The picker's tool tip, the library's <see cref="Telverel.UI.Forms.ToolTipEx"/> under the name
    /// the designer code gives it.
    /// </summary>
    internal class ToolTipEx : Telverel.UI.Forms.ToolTipEx
    {
    }
}
