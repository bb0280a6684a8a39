using System.ComponentModel;

namespace Telverel.UI.Attributes
{
    /// <summary>
    /// Puts a property under the library's own category in the property grid.
    /// </summary>
    public class TelverelCategoryAttribute : CategoryAttribute
    {
        /// <summary>
        /// Initialises the attribute with the category "Telverel".
        /// </summary>
        public TelverelCategoryAttribute()
            : base("Telverel")
        {
        }
    }
}
