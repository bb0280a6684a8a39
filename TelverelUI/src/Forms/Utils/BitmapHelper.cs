using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace Telverel.UI.Forms.Utils
{
    /// <summary>
    /// Works on bitmaps.
    /// </summary>
    public static class BitmapHelper
    {
        /// <summary>
        /// Gets the mean red, green and blue of all the pixels of a bitmap, as an opaque colour.
        /// </summary>
        /// <param name="bitmap">The bitmap.</param>
        /// <returns>The average colour.</returns>
        public static Color GetImageAverageColor(Bitmap bitmap)
        {
            int width = bitmap.Width;
            int height = bitmap.Height;
            long red = 0, green = 0, blue = 0;

            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            try
            {
                // Each pixel is four bytes: blue, green, red, alpha.
                var row = new byte[width * 4];
                for (int y = 0; y < height; y++)
                {
                    Marshal.Copy(new IntPtr(data.Scan0.ToInt64() + (long)y * data.Stride), row, 0, row.Length);
                    for (int x = 0; x < row.Length; x += 4)
                    {
                        blue += row[x];
                        green += row[x + 1];
                        red += row[x + 2];
                    }
                }
            }
            finally
            {
                bitmap.UnlockBits(data);
            }

            long count = (long)width * height;
            return Color.FromArgb(
                (int)((red + count / 2) / count),
                (int)((green + count / 2) / count),
                (int)((blue + count / 2) / count));
        }

        /// <summary>
        /// Loads an image file into a bitmap of its own, so the file is not held open.
        /// </summary>
        /// <remarks>
        /// The file is opened through a <see cref="FileStream"/> rather than
        /// <see cref="Image.FromFile(string)"/>, because Mono maps the backslashes of theme paths
        /// (MONO_IOMAP) for streams only.
        /// </remarks>
        /// <param name="fileName">The path of the file.</param>
        /// <returns>The bitmap.</returns>
        internal static Bitmap LoadBitmap(string fileName)
        {
            using (var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            using (Image image = Image.FromStream(stream))
            {
                return new Bitmap(image);
            }
        }
    }
}
