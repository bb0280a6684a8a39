/*
 * Checks two DrawHelper routines by drawing onto small bitmaps and reading pixels. The
 * background-and-border drawing is tested in its layer overload and its gradient overload, with
 * and without the inner border. Vertical centring is tested for an image inside bounds that start
 * below the top.
 */
using System.Drawing;
using Telverel.UI.Forms.ControlStyle;
using Telverel.UI.Forms.Utils;
using Xunit;

namespace TelverelUI.Tests
{
    // Drawing helpers.
    public class DrawHelperTests
    {
        [Fact]
        public void SquareBackgroundAndBorderDrawsTheInnerBorderOnlyWhenAsked()
        {
            // In a 20 by 20 bitmap, pixel (0, 10) lies on the outer border and pixel (1, 10) just
            // inside it.
            var bounds = new Rectangle(0, 0, 19, 19);
            var layer = new SolidLayer(Color.White);

            foreach (bool inner in new[] { false, true })
            {
                using (var withLayer = new Bitmap(20, 20))
                using (var withGradient = new Bitmap(20, 20))
                {
                    using (Graphics g = Graphics.FromImage(withLayer))
                        DrawHelper.DrawBackgroundAndBorder(g, bounds, Color.White, Color.Black, Color.Red, layer, inner);
                    using (Graphics g = Graphics.FromImage(withGradient))
                        DrawHelper.DrawBackgroundAndBorder(g, bounds, Color.White, Color.Black, Color.Red,
                            Color.White, Color.White, 90f, null, inner);

                    // With no inner border, the white fill shows at x 1.
                    Color expected = inner ? Color.Red : Color.White;
                    Assert.Equal(Color.Black.ToArgb(), withLayer.GetPixel(0, 10).ToArgb());
                    Assert.Equal(expected.ToArgb(), withLayer.GetPixel(1, 10).ToArgb());
                    Assert.Equal(expected.ToArgb(), withGradient.GetPixel(1, 10).ToArgb());
                }
            }
        }

        [Fact]
        public void VerticalCenterImageIsCentredInsideBoundsThatDoNotStartAtZero()
        {
            using (var image = new Bitmap(10, 4))
            using (var target = new Bitmap(30, 40))
            {
                using (Graphics g = Graphics.FromImage(image))
                    g.Clear(Color.Red);

                using (Graphics g = Graphics.FromImage(target))
                {
                    g.Clear(Color.White);
                    // Bounds 10 high from y = 20: the image belongs at y 23 to 26.
                    DrawHelper.DrawVerticalCenterImage(g, new Rectangle(5, 20, 10, 10), image);
                }

                // Pixel y 24 lies inside the red band from 23 to 26; y 4 and y 29 fall above and
                // below it.
                Assert.Equal(Color.Red.ToArgb(), target.GetPixel(10, 24).ToArgb());
                Assert.Equal(Color.White.ToArgb(), target.GetPixel(10, 4).ToArgb());
                Assert.Equal(Color.White.ToArgb(), target.GetPixel(10, 29).ToArgb());
            }
        }
    }
}
