using System.Drawing;

namespace Telverel.UI.Forms.InternalControls
{
    /// <summary>
    /// Pictures and templates of the theme picker. The pictures are blank placeholders of the size
    /// their buttons show; each read gives a new image, as a resource file would.
    /// </summary>
    internal static class Resources
    {
        /// <summary>Icon of the skin tab button.</summary>
        internal static Image ThemeSkins
        {
            get { return new Bitmap(45, 32); }
        }

        /// <summary>Icon of the colour tab button.</summary>
        internal static Image ThemeColors
        {
            get { return new Bitmap(45, 32); }
        }

        /// <summary>Picture of the "add skin" slot, the size of a skin preview.</summary>
        internal static Image SkinAdd
        {
            get { return new Bitmap(42, 61); }
        }

        /// <summary>
        /// config.xml of a skin made from a picture: no name, and the preview the picker saves.
        /// </summary>
        internal const string config =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n" +
            "<Theme Name=\"\" Preview=\"Preview.png\" />\r\n";

        /// <summary>
        /// UITheme.xml of a skin made from a picture: {0} and {1} the picture's average colour as
        /// "R,G,B", {2} the picture's file name in the theme folder.
        /// </summary>
        internal const string TelverelControlTheme =
            "<Theme BaseColor=\"{0}\" CanChangeColor=\"true\">\r\n" +
            "  <FormEx BackColor=\"{1}\" BackImage=\"{2}\" BackImageLayout=\"Stretch\" />\r\n" +
            "  <ButtonEx BaseColor=\"{1}\" />\r\n" +
            "</Theme>\r\n";
    }
}
