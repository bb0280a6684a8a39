/*
 * Tests the theme picker by putting a ThemeSelector on a shown form over a temporary theme folder,
 * then driving its buttons and bars the way user input would. Private controls are reached through
 * reflection on ThemeSelector fields, and protected Control event methods are invoked directly, so
 * handlers run without real mouse input. ThemeManager is static and shared by every test, so each
 * test starts from the constructor's two skins, and Dispose restores the opacity. The xUnit
 * "Theme" collection keeps these tests from running in parallel with others in that collection.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telverel.UI.Forms;
using Telverel.UI.Forms.InternalControls;
using Telverel.UI.Forms.Theme;
using Xunit;

namespace TelverelUI.Tests
{
    /// <summary>
    /// The theme picker on a form, over a theme folder holding the shipped Default skin and a
    /// "Blue" skin written here.
    /// </summary>
    [Collection("Theme")]
    public class ThemeSelectorTests : IDisposable
    {
        /// <summary>
        /// A form that implements IOpacityForm with a settable flag, so one instance can allow
        /// opacity changes while another refuses them.
        /// </summary>
        class OpacityForm : Form, IOpacityForm
        {
            public bool CanChangeOpacity { get; set; }
        }

        /// <summary>
        /// Field initializers run in declared order, so the shipped theme path is read before the
        /// StyleThemeFolder is constructed, and the constructor copies the Default skin from there.
        /// </summary>
        readonly string _shippedPath = ThemeManager.ThemePath;
        readonly StyleThemeFolder _folder = new StyleThemeFolder();
        readonly Form _form = new Form();
        readonly ThemeSelector _selector = new ThemeSelector();
        /// <summary>
        /// Set only in the constructor, after the form has been shown and its pending messages
        /// processed.
        /// </summary>
        readonly SkinSelector _skins;

        public ThemeSelectorTests()
        {
            // The Default skin as the library ships it beside its assembly.
            string defaultDir = Directory.CreateDirectory(Path.Combine(_folder.Path, "Default")).FullName;
            foreach (string file in new[] { "config.xml", "Preview.png" })
            {
                File.Copy(Path.Combine(_shippedPath, "Default", file), Path.Combine(defaultDir, file));
            }
            // Blue gets a base colour of 20,60,200, a 42×61 preview, and a config.xml giving it
            // the display name "Blue sky", which the hover tooltip shows.
            _folder.WriteTheme("Blue", "<Theme BaseColor=\"20,60,200\" />");
            _folder.WriteImage("Blue", "Preview.png", new Bitmap(42, 61));
            File.WriteAllText(Path.Combine(_folder.Path, "Blue", "config.xml"), "<Theme Name=\"Blue sky\" Preview=\"Preview.png\" />");

            _form.ClientSize = _selector.Size;
            _form.Controls.Add(_selector);
            _form.Show();
            // Lets the shown form handle its queued messages before the skin selector is read out
            // of the picker.
            Application.DoEvents();
            _skins = Field<SkinSelector>("_skinSelector");
        }

        public void Dispose()
        {
            _form.Dispose();
            // Reset because the opacity test changes this shared static value, which would
            // otherwise carry into later tests.
            ThemeManager.Opacity = 1f;
            _folder.Dispose();
        }

        T Field<T>(string name)
        {
            // GetField returns null for an unknown name, so a misspelt field name surfaces here as
            // a NullReferenceException.
            return (T)typeof(ThemeSelector).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_selector);
        }

        ThemeSelectButton Slot(int n)
        {
            // Slots are named themeSelectButton1, themeSelectButton2 and so on. In these tests
            // slot 1 is Default, slot 2 is Blue, and slot 3 stays disabled until a skin is added.
            return (ThemeSelectButton)_skins.Controls["themeSelectButton" + n];
        }

        static void Raise(Control control, string method, EventArgs e)
        {
            // Looks up the protected On* method by name on Control and calls it with the given
            // arguments, which runs any handlers on the target control.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        static void PumpUntil(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            // Processes messages in 20 ms steps for at most 5 seconds. On timeout it returns
            // silently, so the assertion after it reports the failure.
            while (!done() && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        [Fact]
        public void ListsSkinsAppliesOnClickPreviewsOnHover()
        {
            var tip = Field<ToolTip>("toolTip");
            Assert.True(Slot(1).Enabled);
            Assert.True(Slot(1).Selected);
            Assert.Equal("默认皮肤", tip.GetToolTip(Slot(1)));
            Assert.True(Slot(2).Enabled);
            Assert.Equal("Blue sky", tip.GetToolTip(Slot(2)));
            Assert.False(Slot(3).Enabled);

            Raise(Slot(2), "OnClick", EventArgs.Empty);
            Assert.Equal("Blue", ThemeManager.ThemeName);
            Assert.Equal(Color.FromArgb(20, 60, 200).ToArgb(), ThemeManager.BaseColor.ToArgb());
            Assert.True(Slot(2).Selected);
            Assert.False(Slot(1).Selected);

            // Hovering Default previews it; leaving it restores the clicked skin after a delay.
            Raise(Slot(1), "OnMouseHover", EventArgs.Empty);
            Assert.Equal("", ThemeManager.ThemeName);
            Raise(Slot(1), "OnMouseLeave", EventArgs.Empty);
            // The clicked skin comes back only after a delay, which needs the message loop pumped
            // rather than a plain wait.
            PumpUntil(() => ThemeManager.ThemeName == "Blue");
            Assert.Equal("Blue", ThemeManager.ThemeName);
        }

        [Fact]
        public void AddsSkinFromPicture()
        {
            // Top row 200,40,0 and bottom row 100,80,60. The expected base colour 150,60,30 is
            // their per-channel mean: (200+100)/2, (40+80)/2, (0+60)/2.
            string picture = Path.Combine(_folder.Path, "sea.png");
            using (var bitmap = new Bitmap(4, 2))
            {
                for (int x = 0; x < 4; x++)
                {
                    bitmap.SetPixel(x, 0, Color.FromArgb(200, 40, 0));
                    bitmap.SetPixel(x, 1, Color.FromArgb(100, 80, 60));
                }
                bitmap.Save(picture, System.Drawing.Imaging.ImageFormat.Png);
            }
            // Answers the picker's open-file dialog with the picture. The dialog opens on My
            // Pictures, here an empty folder: Mono's dialog can hang when it closes while still
            // drawing thumbnails of the pictures it shows.
            string oldPictures = Environment.GetEnvironmentVariable("XDG_PICTURES_DIR");
            Environment.SetEnvironmentVariable("XDG_PICTURES_DIR", Directory.CreateDirectory(Path.Combine(_folder.Path, "empty")).FullName);
            // The click below does not return while the open-file dialog is showing. The dialog is
            // therefore answered from these 50 ms ticks, which run inside the message loop that
            // keeps the dialog alive.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "选择皮肤背景图片");
                if (dialog != null)
                {
                    // Stopped first so later ticks cannot fill in the same dialog again.
                    timer.Stop();
                    // The exact-type, editable ComboBox is taken as the file-name box, which skips
                    // any derived combo boxes on the dialog.
                    dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = picture;
                    Button open = dialog.Controls.OfType<Button>().First(b => b.Text == "Open");
                    // Queued rather than called directly, so the dialog closes after this tick
                    // handler has returned.
                    dialog.BeginInvoke(new MethodInvoker(open.PerformClick));
                }
            };
            timer.Start();
            Raise(_skins.themeSelectButton14, "OnClick", EventArgs.Empty);
            timer.Dispose();
            Environment.SetEnvironmentVariable("XDG_PICTURES_DIR", oldPictures);

            // The new skin's folder name is not known in advance, so it is found as the only
            // directory besides the three made here. Single throws if there are none or several.
            string skin = Directory.GetDirectories(_folder.Path).Select(Path.GetFileName).Single(n => n != "Default" && n != "Blue" && n != "empty");
            // The chosen picture is expected to be copied into the skin alongside its generated
            // files.
            foreach (string file in new[] { "config.xml", "Preview.png", "UITheme.xml", "sea.png" })
            {
                Assert.True(File.Exists(Path.Combine(_folder.Path, skin, file)), file);
            }
            Assert.Equal(skin, ThemeManager.ThemeName);
            Assert.Equal(Color.FromArgb(150, 60, 30).ToArgb(), ThemeManager.BaseColor.ToArgb());
            Assert.True(Slot(3).Enabled);
            Assert.True(Slot(3).Selected);
            Assert.Equal(new Size(42, 61), Slot(3).Image.Size);
            Assert.False(Slot(1).Selected);
            Assert.False(_skins.themeSelectButton14.Selected);

            // A picker opened later lists the new skin from its config.xml.
            using (var form = new Form())
            {
                var selector = new ThemeSelector();
                form.Controls.Add(selector);
                form.Show();
                Application.DoEvents();
                var skins = (SkinSelector)typeof(ThemeSelector).GetField("_skinSelector", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(selector);
                // A fresh picker rereads the theme folder. Range(2, 2) yields slots 2 and 3,
                // either of which may hold the new skin.
                Assert.Contains(Enumerable.Range(2, 2), n => ((ThemeType)skins.Controls["themeSelectButton" + n].Tag).ThemeName == skin);
            }
        }

        [Fact]
        public void ColourTabRecoloursTheLockedSkinOnDefault()
        {
            Raise(Slot(2), "OnClick", EventArgs.Empty);
            var colors = Field<ColorsSelector>("_colorsSelector");
            // Clicking the colours button switches the picker from the skin list to the colour
            // tab.
            Raise(Field<ThemeSelectButton>("btnSelectColors"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.True(colors.Visible);
            Assert.False(_skins.Visible);
            // Opening the tab only shows the theme's colour.
            Assert.Equal(ThemeManager.BaseHsl, colors.ColorSelectPanel.SelectedHsl);
            Assert.Equal(163, colors.SatBar.Value);
            Assert.Equal("Blue", ThemeManager.ThemeName);

            // Blue has no CanChangeColor, so a chosen colour goes onto the default theme.
            Raise(colors.ColorSelectPanel, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 100, 40, 0));
            Color chosen = colors.ColorSelectPanel.SelectedColor;
            Assert.Equal("", ThemeManager.ThemeName);
            Assert.Equal(chosen.ToArgb(), ThemeManager.BaseColor.ToArgb());
            Assert.False(Slot(2).Selected);
            Assert.Equal(colors.ColorSelectPanel.SelectedHsl, colors.SatBar.HSL);

            // The panel's saturation must follow the bar to six places, while the theme's
            // saturation is checked to one place. The theme's colour must also have moved away
            // from the picked one.
            colors.SatBar.Value = 40;
            Assert.Equal(0.2, colors.ColorSelectPanel.SelectedHsl.Saturation, 6);
            Assert.Equal(0.2, ThemeManager.BaseHsl.Saturation, 1);
            Assert.NotEqual(chosen.ToArgb(), ThemeManager.BaseColor.ToArgb());

            // Clicking the skin the colour replaced applies it again.
            Raise(Slot(2), "OnClick", EventArgs.Empty);
            Assert.Equal("Blue", ThemeManager.ThemeName);
            Assert.True(Slot(2).Selected);
        }

        [Fact]
        public void OpacityBarSetsFormsThatAllowIt()
        {
            // Both forms are shown so the bar change reaches them: the form that allows it should
            // follow the new opacity, and the locked one should stay at 1.
            using (var open = new OpacityForm { CanChangeOpacity = true })
            using (var locked = new OpacityForm { CanChangeOpacity = false })
            {
                open.Show();
                locked.Show();
                Field<HSLTrackBar>("tbOpacity").Value = 40;
                Assert.Equal(0.6f, ThemeManager.Opacity);
                Assert.Equal(0.6, open.Opacity, 2);
                Assert.Equal(1.0, locked.Opacity, 2);
            }
        }
    }
}
