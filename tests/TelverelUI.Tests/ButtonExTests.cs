/*
 * Shows a ButtonEx subclass on a form and checks its painting by reading one pixel from
 * DrawToBitmap. It covers the solid colour of each style state, the hover fade, theme fade
 * settings and an image-strip style. TestButton exposes the protected fade manager and the mouse
 * enter and leave handlers, so tests can change state without real input. The fade runs on the
 * message loop, which PumpUntil drives. Dispose closes the form and restores the default theme
 * because ButtonEx.Style is shared.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Telverel.UI.Forms;
using Telverel.UI.Forms.ControlStyle;
using Telverel.UI.Forms.Theme;
using Xunit;

namespace TelverelUI.Tests
{
    // The skinned button. ButtonEx.Style is static, so these tests share the "Theme"
    // collection and restore the default theme.
    [Collection("Theme")]
    public class ButtonExTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets one form, and every button the test shows is added to it.
        /// </summary>
        private readonly Form _form = new Form();

        public void Dispose()
        {
            _form.Dispose();
            ThemeManager.SetDefaultTheme();
        }

        private class TestButton : ButtonEx
        {
            public TestButton()
            {
                // At 80 by 30, LowerHalf samples pixel (40, 22), since 30 * 3 / 4 is 22 in integer
                // division.
                Size = new Size(80, 30);
                DrawFocus = false;
            }

            public IFadeManager Fader
            {
                get { return FadeManager; }
            }

            public void MouseEnters()
            {
                OnMouseEnter(EventArgs.Empty);
            }

            public void MouseLeaves()
            {
                OnMouseLeave(EventArgs.Empty);
            }
        }

        private TestButton ShowButton()
        {
            var button = new TestButton();
            // Showing the form creates the window handles used by painting and the fade timer.
            _form.Controls.Add(button);
            _form.Show();
            return button;
        }

        // The middle of the lower half, where each state paints its solid layer.
        private static int LowerHalf(ButtonEx button)
        {
            using (var bitmap = new Bitmap(button.Width, button.Height))
            {
                button.DrawToBitmap(bitmap, new Rectangle(Point.Empty, button.Size));
                // The sample point is the horizontal centre at three quarters of the height.
                return bitmap.GetPixel(button.Width / 2, button.Height * 3 / 4).ToArgb();
            }
        }

        private static int SolidLayer(ColorBackgroundElement state)
        {
            // The solid layer is expected at index 1 of the state's horizontal layers.
            return ((SolidLayer)state.HorizontalLayers[1]).Color.ToArgb();
        }

        private static void PumpUntil(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            // The loop pumps messages so timer ticks run, waiting at most 5 seconds.
            while (!done() && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            // Checking again after the loop makes a timeout fail with a message.
            Assert.True(done(), "timed out");
        }

        [Fact]
        public void ButtonPaintsTheColoursOfItsStyle()
        {
            TestButton button = ShowButton();

            Assert.Equal(SolidLayer(ButtonEx.Style.ColorBack.Normal), LowerHalf(button));

            // A recoloured style shows at once.
            ButtonEx.Style.ChangeColor(0, 0.8, 0.4);
            Assert.Equal(SolidLayer(ButtonEx.Style.ColorBack.Normal), LowerHalf(button));
            // Hue 0, saturation 0.8 and luminance 0.4 give chroma 0.64 and offset 0.08. That makes
            // R = 0.72 * 255 ≈ 184 and G = B = 0.08 * 255 ≈ 20.
            Assert.Equal(Color.FromArgb(184, 20, 20).ToArgb(), LowerHalf(button));
        }

        [Fact]
        public void HoverFadeEndsOnTheHoverLookAndFadesBack()
        {
            TestButton button = ShowButton();
            int completed = 0;
            // The first Completed event ends the fade in, and the second ends the fade out.
            button.Fader.Completed += delegate { completed++; };

            button.MouseEnters();
            PumpUntil(() => completed == 1);

            // The fade in stops on the last frame; the fade out returns to frame 0.
            Assert.Equal(button.Fader.FrameCount, button.Fader.CurrentFrame);
            Assert.Equal(SolidLayer(ButtonEx.Style.ColorBack.Hover), LowerHalf(button));

            button.MouseLeaves();
            PumpUntil(() => completed == 2);

            Assert.Equal(0, button.Fader.CurrentFrame);
            Assert.Equal(SolidLayer(ButtonEx.Style.ColorBack.Normal), LowerHalf(button));

            // The theme's fade settings reach a button made before it, also once ButtonEx.Style
            // was replaced, and one made after it.
            using (var folder = new StyleThemeFolder())
            {
                folder.WriteTheme("Quick", "<Theme><ButtonEx FrameCount=\"4\" FadeInterval=\"20\" /></Theme>");
                // The fresh style instance checks that a button created earlier still takes the
                // new theme's settings.
                ButtonEx.Style = new ButtonExStyle();
                ThemeManager.ApplyTheme("Quick");
                TestButton after = ShowButton();
                // The second button is placed below the first so the two do not overlap.
                after.Location = new Point(0, 40);

                foreach (TestButton faded in new[] { button, after })
                {
                    int updates = 0, done = 0;
                    faded.Fader.Update += delegate { updates++; };
                    faded.Fader.Completed += delegate { done++; };
                    faded.MouseEnters();
                    PumpUntil(() => done == 1);
                    // With FrameCount 4 the fade raises four Update events, and the interval comes
                    // from the theme.
                    Assert.Equal((4, 20), (updates, faded.Fader.Interval));
                }
            }
        }

        [Fact]
        public void ImageStylePaintsTheFrameOfTheState()
        {
            // Five frames side by side: Normal, Hover, Pressed, Focused, Disabled.
            Color[] frames = { Color.Red, Color.Lime, Color.Blue, Color.Yellow, Color.Gray };
            using (var folder = new StyleThemeFolder())
            using (var sheet = new Bitmap(50, 10))
            {
                using (Graphics g = Graphics.FromImage(sheet))
                    for (int i = 0; i < frames.Length; i++)
                        using (var brush = new SolidBrush(frames[i]))
                            g.FillRectangle(brush, i * 10, 0, 10, 10);
                // The sheet is 50 by 10, one 10-pixel frame for each state.
                folder.WriteImage("Sprites", "button.png", sheet);
                // UseFade is false so each state change paints at once, without pumping.
                folder.WriteTheme("Sprites", "<Theme BaseColor=\"100,160,220\">" +
                    "<ButtonEx ThemeStyle=\"BackImage\" BackImage=\"button.png\" BackImageCount=\"5\" BackImagePadding=\"2,2,2,2\" UseFade=\"false\" />" +
                    "</Theme>");

                TestButton button = ShowButton();
                // The theme is applied after the button exists, so the change must reach it.
                ThemeManager.ApplyTheme("Sprites");

                Assert.Equal(Color.Red.ToArgb(), LowerHalf(button));
                button.MouseEnters();
                Assert.Equal(Color.Lime.ToArgb(), LowerHalf(button));
                // The disabled state uses the fifth, gray frame.
                button.Enabled = false;
                Assert.Equal(Color.Gray.ToArgb(), LowerHalf(button));
            }
        }
    }
}
