/*
 * Creates a uniquely named temp directory and points ThemeManager.ThemePath at it. Each theme gets
 * its own subfolder, where WriteTheme saves UITheme.xml and WriteImage saves PNG files. Dispose
 * resets to the default theme, restores the saved path, then deletes the directory recursively.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Telverel.UI.Forms.Theme;

namespace TelverelUI.Tests
{
    /// <summary>
    /// A temporary theme folder that ThemeManager reads from; disposing it restores the
    /// default theme and the old ThemePath.
    /// </summary>
    internal sealed class StyleThemeFolder : IDisposable
    {
        /// <summary>
        /// The field initialiser runs before the constructor body, so this captures the path before
        /// it is replaced.
        /// </summary>
        private readonly string _oldThemePath = ThemeManager.ThemePath;

        public StyleThemeFolder()
        {
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "telverel-theme-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path);
            ThemeManager.ThemePath = Path;
        }

        public string Path { get; }

        public void WriteTheme(string name, string xml)
        {
            string dir = System.IO.Path.Combine(Path, name);
            Directory.CreateDirectory(dir);
            // ThemeManager finds a theme as a folder named after it, holding UITheme.xml.
            File.WriteAllText(System.IO.Path.Combine(dir, "UITheme.xml"), xml);
        }

        public void WriteImage(string name, string fileName, Bitmap bitmap)
        {
            string dir = System.IO.Path.Combine(Path, name);
            Directory.CreateDirectory(dir);
            bitmap.Save(System.IO.Path.Combine(dir, fileName), ImageFormat.Png);
        }

        public void Dispose()
        {
            ThemeManager.SetDefaultTheme();
            ThemeManager.ThemePath = _oldThemePath;
            Directory.Delete(Path, true);
        }
    }
}
