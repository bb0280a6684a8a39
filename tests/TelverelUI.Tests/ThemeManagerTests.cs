/*
 * Tests ThemeManager against theme files written to a StyleThemeFolder. It covers loading a theme
 * into the manager's colours and into the FormEx and ButtonEx styles, repainting an open FormEx,
 * and reverting to the default when loading fails. It also covers refusing colour changes when a
 * theme forbids them and passing an element to a registered custom style. xUnit creates a new
 * folder for each test through the field initialiser, and Dispose restores the default theme and
 * the old path.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Xml;
using Telverel.UI.Drawing;
using Telverel.UI.Forms;
using Telverel.UI.Forms.ControlStyle;
using Telverel.UI.Forms.Theme;
using Xunit;

namespace TelverelUI.Tests
{
    // Themes. ThemeManager, FormEx.Style and ButtonEx.Style are static, so these tests share
    // the "Theme" collection and each one restores the default theme.
    [Collection("Theme")]
    public class ThemeManagerTests : IDisposable
    {
        /// <summary>
        /// Disposing the folder restores the default theme and the old ThemePath.
        /// </summary>
        private readonly StyleThemeFolder _folder = new StyleThemeFolder();

        public void Dispose()
        {
            _folder.Dispose();
        }

        /// <summary>
        /// This value matches the BaseColor written by WriteRedTheme.
        /// </summary>
        private static readonly Color Red = Color.FromArgb(200, 60, 60);

        /// <summary>
        /// canChangeColor is raw attribute text placed inside the Theme tag; an empty string leaves
        /// the attribute out.
        /// </summary>
        private void WriteRedTheme(string canChangeColor)
        {
            // The blank 6 by 4 image is checked only for its size.
            using (var back = new Bitmap(6, 4))
                _folder.WriteImage("Red", "back.png", back);
            _folder.WriteTheme("Red",
                "<Theme BaseColor=\"200,60,60\"" + canChangeColor + ">" +
                "<!-- A comment between the elements is skipped. -->" +
                "<FormEx BackColor=\"10,20,30\" BackImage=\"back.png\" BackImageLayout=\"Center\" />" +
                "<ButtonEx BaseColor=\"200,60,60\" UseFade=\"false\" FrameCount=\"4\" />" +
                "</Theme>");
        }

        private static Color ButtonNormal()
        {
            return ButtonEx.Style.ColorBack.Normal.BaseColor;
        }

        /// <summary>
        /// Hue distance wraps around the circle: for hues 350 and 10, d is 340 and the result is
        /// min(340, 20) = 20.
        /// </summary>
        private static int HueDistance(Color a, Color b)
        {
            int d = Math.Abs(ColorConverterEx.ColorToHSL(a).Hue - ColorConverterEx.ColorToHSL(b).Hue);
            return Math.Min(d, 360 - d);
        }

        [Fact]
        public void ApplyThemeLoadsTheFileIntoTheManagerAndTheStyles()
        {
            WriteRedTheme(" CanChangeColor=\"true\"");

            ThemeManager.ApplyTheme("Red");

            Assert.Equal("Red", ThemeManager.ThemeName);
            Assert.Equal(Red.ToArgb(), ThemeManager.BaseColor.ToArgb());
            Assert.Equal(ColorConverterEx.ColorToHSL(Red), ThemeManager.BaseHsl);
            double baseLum = ThemeManager.BaseHsl.Luminance;
            foreach (Color derived in new[] { ThemeManager.BorderColor, ThemeManager.HoverColor, ThemeManager.PressedColor })
            {
                // A difference of up to 2 degrees is allowed for rounding.
                Assert.True(HueDistance(Red, derived) <= 2, "derived colour keeps the base hue: " + derived);
                Assert.True(ColorConverterEx.ColorToHSL(derived).Luminance < baseLum, "derived colour is darker: " + derived);
            }
            Assert.NotEqual(DefaultTheme.PressedColor.ToArgb(), ThemeManager.PressedColor.ToArgb());

            Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), FormEx.Style.BackColor.ToArgb());
            Assert.Equal(new Size(6, 4), FormEx.Style.BackImage.Size);
            Assert.Equal(BackImageLayout.Center, FormEx.Style.BackImageLayout);

            // A fresh style recoloured with Red's HSL must match the style the theme produced.
            var recoloured = new ButtonExStyle();
            HSL red = ColorConverterEx.ColorToHSL(Red);
            recoloured.ChangeColor(red.Hue, red.Saturation, red.Luminance);
            Assert.Equal(recoloured.ColorBack.Normal.BaseColor, ButtonNormal());
            Assert.Equal(recoloured.ColorBack.Pressed.BorderColor, ButtonEx.Style.ColorBack.Pressed.BorderColor);
            Assert.False(ButtonEx.Style.UseFade);
            Assert.Equal(4, ButtonEx.Style.FrameCount);
            // The XML gives no FadeInterval, and the test expects 30.
            Assert.Equal(30, ButtonEx.Style.FadeInterval);

            // An open FormEx repaints its client area from the style at each change.
            ThemeManager.SetDefaultTheme();
            using (var form = new FormEx { ClientSize = new Size(200, 150) })
            {
                int invalidated = 0;
                form.Invalidated += delegate { invalidated++; };
                // Showing the form lets invalidation and DrawToBitmap act on a real window.
                form.Show();

                ThemeManager.ChangeColor(Color.Green);
                Assert.True(invalidated > 0);
                Assert.Equal(FormEx.Style.BackColor.ToArgb(), ClientPixel(form, 100, 75));

                // The stretched picture, with the back colour fading in over its right and bottom 50 pixels.
                using (var picture = new Bitmap(20, 10))
                {
                    using (Graphics g = Graphics.FromImage(picture))
                    {
                        g.Clear(Color.Red);
                        g.FillRectangle(Brushes.Blue, 10, 0, 10, 10);
                    }
                    ThemeManager.LoadFormBackgroundImage(picture);
                }
                // The 20 by 10 picture stretched to 200 by 150 is red left of x 100 and blue right
                // of it. Both sample points lie outside the fade band, since x is under 150 and y
                // is under 100.
                Assert.Equal((Color.Red.ToArgb(), Color.Blue.ToArgb()), (ClientPixel(form, 20, 20), ClientPixel(form, 120, 20)));

                ThemeManager.SetDefaultTheme();
                Assert.Equal(DefaultTheme.BaseColor.ToArgb(), ClientPixel(form, 100, 75));
            }
        }

        private static int ClientPixel(FormEx form, int x, int y)
        {
            using (var bitmap = new Bitmap(form.ClientSize.Width, form.ClientSize.Height))
            {
                form.DrawToBitmap(bitmap, new Rectangle(Point.Empty, form.ClientSize));
                return bitmap.GetPixel(x, y).ToArgb();
            }
        }

        [Fact]
        public void AThemeThatFailsToLoadRevertsToTheDefaultAndRethrows()
        {
            WriteRedTheme("");
            ThemeManager.ApplyTheme("Red");
            Color defaultButton = new ButtonExStyle().ColorBack.Normal.BaseColor;
            Assert.NotEqual(defaultButton, ButtonNormal());

            // The theme folder does not exist, so loading fails with an IOException or a subclass
            // of it.
            Assert.ThrowsAny<IOException>(() => ThemeManager.ApplyTheme("Missing"));

            Assert.Equal(string.Empty, ThemeManager.ThemeName);
            Assert.True(ThemeManager.CanChangeColor);
            Assert.Equal(DefaultTheme.BaseColor, ThemeManager.BaseColor);
            Assert.Equal(DefaultTheme.PressedColor, ThemeManager.PressedColor);
            Assert.Null(FormEx.Style.BackImage);
            Assert.Equal(defaultButton, ButtonNormal());
            Assert.True(ButtonEx.Style.UseFade);

            // A malformed attribute fails the same way.
            _folder.WriteTheme("Bad", "<Theme BaseColor=\"200;60;60\" />");
            // Semicolons instead of commas in BaseColor make parsing throw FormatException.
            Assert.Throws<FormatException>(() => ThemeManager.ApplyTheme("Bad"));
            Assert.Equal(DefaultTheme.BaseColor, ThemeManager.BaseColor);
        }

        [Fact]
        public void ChangeColorIsRefusedWhileTheThemeForbidsIt()
        {
            // Without CanChangeColor the theme locks its colours.
            WriteRedTheme("");
            ThemeManager.ApplyTheme("Red");
            Color themed = ButtonNormal();

            ThemeManager.ChangeColor(Color.Green);

            // The Red theme was written without CanChangeColor, so the flag is false.
            Assert.False(ThemeManager.CanChangeColor);
            Assert.Equal(Red.ToArgb(), ThemeManager.BaseColor.ToArgb());
            Assert.Equal(themed, ButtonNormal());

            // The default theme allows it: the base, the derived colours and both styles follow.
            ThemeManager.SetDefaultTheme();
            ThemeManager.ChangeColor(Color.Green);

            Assert.Equal(Color.Green, ThemeManager.BaseColor);
            Assert.True(HueDistance(Color.Green, ThemeManager.PressedColor) <= 2);
            Assert.True(HueDistance(Color.Green, ButtonNormal()) <= 2);
            Assert.True(HueDistance(Color.Green, FormEx.Style.BackColor) <= 2);
        }

        private class RecordingStyle : StyleBase
        {
            /// <summary>
            /// Element keeps the last element passed to SetStyle; Resets counts the calls to
            /// SetDefaultStyle.
            /// </summary>
            public XmlElement Element;
            public int Resets;

            public override void SetDefaultStyle()
            {
                Resets++;
            }

            public override void SetStyle(XmlElement element)
            {
                Element = element;
            }
        }

        [Fact]
        public void ARegisteredStyleReceivesItsElement()
        {
            var style = new RecordingStyle();
            // Registration succeeds the first time; the same name again is refused.
            Assert.True(ThemeManager.RegisterThemeName("Gauge", style));
            try
            {
                Assert.False(ThemeManager.RegisterThemeName("Gauge", new RecordingStyle()));

                _folder.WriteTheme("WithGauge", "<Theme BaseColor=\"200,60,60\"><Gauge Needle=\"3\" /></Theme>");
                ThemeManager.ApplyTheme("WithGauge");
                Assert.Equal("3", style.Element.GetAttribute("Needle"));

                // Once registered, the element is required: a theme without it applies nothing.
                ThemeManager.SetDefaultTheme();
                // SetDefaultTheme calls SetDefaultStyle on each registered style.
                Assert.Equal(1, style.Resets);
                WriteRedTheme(" CanChangeColor=\"true\"");
                ThemeManager.ApplyTheme("Red");
                Assert.Equal(DefaultTheme.BaseColor, ThemeManager.BaseColor);
            }
            finally
            {
                // ThemeManager offers no way to unregister; drop the name so later tests can load
                // themes without a Gauge element.
                var styles = (Dictionary<string, StyleBase>)typeof(ThemeManager)
                    .GetField("_dicStyles", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                styles.Remove("Gauge");
            }
        }
    }
}
