using System.Collections.ObjectModel;

namespace Telverel.UI.Forms.ControlStyle
{
    /// <summary>
    /// The layers of a background, in painting order. The area is split evenly among them
    /// (see <see cref="Utils.LayerHelper"/>).
    /// </summary>
    public class Layers : Collection<LayerBase>
    {
    }
}
