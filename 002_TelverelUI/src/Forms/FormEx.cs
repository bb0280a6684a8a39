using System.ComponentModel;
using System.Windows.Forms;
using Telverel.UI.Forms.ControlStyle;

namespace Telverel.UI.Forms
{
    /// <summary>
    /// A form of the skin library. The look of all such forms (back colour and background
    /// image) is held by the shared <see cref="Style"/>, which the theme manager loads.
    /// </summary>
    public class FormEx : Form
    {
        private static readonly FormExStyle _style = new FormExStyle();

        /// <summary>
        /// Gets the style shared by all <see cref="FormEx"/> forms.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public static FormExStyle Style
        {
            get { return _style; }
        }
    }
}
