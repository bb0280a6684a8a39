using System.Windows.Forms;

namespace Telverel.UI.Forms
{
    /// <summary>
    /// 툴팁. The library's tooltip: the windowless control manager and the theme picker show their
    /// tips through it.
    /// </summary>
    public class ToolTipEx : ToolTip
    {
    }
}
