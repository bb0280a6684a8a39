/*
 * A user control that picks the application theme in three ways: skins, a colour picker and an
 * opacity bar. It has a skin tab and a colours tab. On load it scans ThemeManager.ThemePath and
 * fills the skin buttons. Hovering a skin applies it as a preview. Leaving a skin starts a delayed
 * revert on a pool thread, which a new hover cancels. Clicking a skin commits it as _oldThemeType.
 * The last skin button turns a chosen picture into a new theme folder and applies it. Colour and
 * saturation edits recolour the theme through ThemeManager, and _lockEvent mutes those handlers
 * while the colours tab is loaded from ThemeManager.BaseHsl.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Telverel.UI.Drawing;
using Telverel.UI.Forms.Theme;
using Telverel.UI.Forms.Utils;

namespace Telverel.UI.Forms.InternalControls
{
    partial class ThemeSelector : UserControl
    {
        /// <summary>
        /// The pool thread started by the leave handler waits on this event with a timeout, using
        /// that wait as its delay before the revert check.
        /// </summary>
        private AutoResetEvent _resetEvent = new AutoResetEvent(false);

        /// <summary>
        /// Cleared by SatBar_ValueChanged while it pushes a new saturation into the colour panel,
        /// so that SelectedColorChanged does not write the HSL back into the bar that started the
        /// change.
        /// </summary>
        private bool _useChangeHslBar = true;

        /// <summary>
        /// The highest skin button number in use. It starts at 1 because slot 1 is kept for the
        /// default skin, so the first other skin goes into themeSelectButton2.
        /// </summary>
        private int _skinSelectBtnIndex = 1;

        //保存鼠标移开时的主题类型
        private ThemeType _oldThemeType = ThemeType.Default;
        //保存当前使用的是哪种主题类型
        private ThemeType _currentThemeType = ThemeType.Default;



        /// <summary>
        /// InitializeComponent has to run first, because Init reads and wires the controls it
        /// creates.
        /// </summary>
        public ThemeSelector()
        {
            this.InitializeComponent();
            this.Init();
        }

        /// <summary>
        /// Shows the skin tab and hides the colours panel.
        /// </summary>
        public void SetToDefaultTab()
        {
            this.SetSelectTab(this.btnSelectSkin);
        }

        /// <summary>
        /// Skins are scanned only here, so the skin buttons are filled once, when the control first
        /// loads, before the skin tab is shown.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.GetSkinInfo();
            this.SetToDefaultTab();
        }


        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            BackColor = Color.Transparent;
            this.btnSelectSkin.Image = Resources.ThemeSkins;
            this.btnSelectColors.Image = Resources.ThemeColors;

            // Both panels sit at y 33, just under the 32-pixel tab buttons, and start hidden;
            // SetSelectTab shows one at a time.
            this.SuspendLayout();
            this._skinSelector = new SkinSelector();
            this._skinSelector.Location = new Point(0, 33);
            this._skinSelector.Visible = false;

            this._colorsSelector = new ColorsSelector();
            this._colorsSelector.Location = new Point(0, 33);
            this._colorsSelector.Visible = false;

            this.Controls.Add(this._skinSelector);
            this.Controls.Add(this._colorsSelector);
            this.ResumeLayout();

            // Each tab button's Tag holds the panel it reveals, and SetSelectTab casts that Tag to
            // Control.
            this.btnSelectSkin.Tag = this._skinSelector;
            this.btnSelectSkin.MouseClick += this.TabMouseClick;

            this.btnSelectColors.Tag = this._colorsSelector;
            this.btnSelectColors.MouseClick += this.TabMouseClick;

            this._colorsSelector.ColorSelectPanel.SelectedColorChanged += this.SelectedColorChanged;
            this._colorsSelector.SatBar.ValueChanged += this.SatBar_ValueChanged;

            this.tbOpacity.ValueChanged += this.tbOpacity_ValueChanged;


            //主题相关
            this._skinSelector.themeSelectButton14.Enabled = true;
            // Button 14 is never a skin: it opens a file dialog and builds a new theme from the
            // chosen picture.
            this._skinSelector.themeSelectButton14.Image = Resources.SkinAdd;
            this._skinSelector.themeSelectButton14.Click += (a, b) =>
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "图像文件|*.jpg;*.png;*.bmp;*.jpeg";
                dlg.Title = "选择皮肤背景图片";
                dlg.InitialDirectory =
                    Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Returns the GUID-named folder that now holds the copied picture, the preview
                    // and the config files.
                    string dirname = this.CreateBackImageTheme(dlg.FileName);

                    //不超过13个
                    bool isExceed13 = false;
                    // Slots 2..13 hold custom skins. Once all are used the index goes to 14, is
                    // stepped back, and the new skin overwrites slot 13. That slot's handlers are
                    // already attached, so they are not added twice, and its old preview image is
                    // released.
                    this._skinSelectBtnIndex++;
                    if (this._skinSelectBtnIndex == 14)
                    {
                        this._skinSelectBtnIndex--;
                        isExceed13 = true;
                    }
                    ThemeSelectButton btn =
                        (ThemeSelectButton)this._skinSelector.Controls["themeSelectButton" + this._skinSelectBtnIndex.ToString()];
                    if (!isExceed13)
                    {
                        btn.Enabled = true;
                        btn.Click += this.BtnSkinSelect_Click;
                        btn.MouseHover += this.BtnSkinSelect_MouseHover;
                        btn.MouseLeave += this.BtnSkinSelect_MouseLeave;
                    }
                    else
                    {
                        btn.Image.Dispose();
                    }
                    // The new skin is both committed and shown, so a pending leave-revert sees
                    // them equal and changes nothing.
                    this._oldThemeType = new ThemeType(false, dirname);
                    this._currentThemeType = this._oldThemeType;
                    btn.Image =
                        Image.FromFile(Path.Combine
                        (Path.Combine(ThemeManager.ThemePath, dirname), "Preview.png"));
                    btn.Tag = this._oldThemeType;
                    if (this._skinSelected != null)
                    {
                        this._skinSelected.Selected = false;
                    }
                    this._skinSelected = btn;
                    btn.Selected = true;

                    ThemeManager.ApplyTheme(dirname);
                }
                dlg.Dispose();
                // The add button's selected state is cleared whether or not a file was chosen.
                this._skinSelector.themeSelectButton14.Selected = false;
            };
        }

        /// <summary>
        /// 改变透明度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbOpacity_ValueChanged(object sender, EventArgs e)
        {
            // Bar value 0 gives opacity 1.0; the designer's Maximum of 70 gives 0.30 at most. For
            // example, a value of 25 gives (100 - 25) / 100f = 0.75.
            ThemeManager.Opacity = (100 - this.tbOpacity.Value) / 100f;
            // Only open forms that implement IOpacityForm and report CanChangeOpacity are changed;
            // other forms keep their opacity.
            foreach (Form form in Application.OpenForms)
            {
                IOpacityForm of = form as IOpacityForm;
                if (of != null && of.CanChangeOpacity)
                {
                    form.Opacity = ThemeManager.Opacity;
                }
            }
        }

        /// <summary>
        /// 选项卡按钮被点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabMouseClick(object sender, MouseEventArgs e)
        {
            // Only a left click switches tabs.
            if (e.Button == MouseButtons.Left)
            {
                this.SetSelectTab(sender);
            }
        }

        /// <summary>
        /// 颜色选择变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectedColorChanged(object sender, EventArgs e)
        {
            // _lockEvent is true while SetSelectTab loads the panel from the theme, so that sync
            // does not recolour anything or clear the skin selection.
            if (!this._lockEvent)
            {
                // A picked colour no longer matches any skin, so the skin highlight is removed.
                if (this._skinSelected != null)
                {
                    this._skinSelected.Selected = false;
                    this._skinSelected = null;
                }
                if (this._useChangeHslBar)
                {
                    this._colorsSelector.SatBar.HSL = this._colorsSelector.ColorSelectPanel.SelectedHsl;
                }
                // If the current theme does not allow recolouring, the default theme is restored
                // first and then tinted.
                if (!ThemeManager.CanChangeColor)
                {
                    ThemeManager.SetDefaultTheme();
                }
                ThemeManager.ChangeColor(this._colorsSelector.ColorSelectPanel.SelectedColor);
                // The recoloured theme shown is none of the skins, so a click on any skin, the
                // committed one too, applies it again.
                this._currentThemeType = new ThemeType(false, null);
            }
        }

        /// <summary>
        /// 色条值被改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SatBar_ValueChanged(object sender, EventArgs e)
        {
            // The bar runs 0 to 200 for saturation 0 to 1.0, so a value of 100 gives 0.5;
            // SetSelectTab uses the inverse, multiplying by 200.
            if (this._lockEvent)
            {
                return;
            }
            // Raised around the assignment below, so that if it fires SelectedColorChanged, that
            // handler leaves SatBar.HSL alone.
            this._useChangeHslBar = false;
            HSL h = this._colorsSelector.SatBar.HSL;
            h.Saturation = this._colorsSelector.SatBar.Value / 200.0;
            this._colorsSelector.ColorSelectPanel.SelectedHsl = h;
            this._useChangeHslBar = true;
        }

        /// <summary>
        /// 设置当前选择的标签
        /// </summary>
        /// <param name="select"></param>
        private void SetSelectTab(object select)
        {
            // Choosing the tab that is already shown does nothing; otherwise the old tab and its
            // panel are hidden before the new ones are shown.
            ThemeSelectButton tab = select as ThemeSelectButton;
            if (this._tabSelected != tab)
            {
                if (this._tabSelected != null)
                {
                    this._tabSelected.Selected = false;
                    (this._tabSelected.Tag as Control).Visible = false;
                }
                this._tabSelected = tab;
                this._tabSelected.Selected = true;
                (this._tabSelected.Tag as Control).Visible = true;
                // Opening the colours tab loads the panel and bar from ThemeManager.BaseHsl under
                // _lockEvent. For example, a saturation of 0.35 sets the bar to 70.
                if (this._tabSelected == this.btnSelectColors)
                {
                    this._lockEvent = true;
                    this._colorsSelector.ColorSelectPanel.SelectedHsl = ThemeManager.BaseHsl;
                    this._colorsSelector.SatBar.HSL = ThemeManager.BaseHsl;
                    this._colorsSelector.SatBar.Value = (int)(ThemeManager.BaseHsl.Saturation * 200.0);
                    this._lockEvent = false;
                }
            }
        }



        /// <summary>
        /// Only direct subfolders of ThemePath that contain config.xml become skins, in the order
        /// GetDirectories returns them.
        /// </summary>
        private void GetSkinInfo()
        {
            string dir = ThemeManager.ThemePath;
            DirectoryInfo di = new DirectoryInfo(dir);
            foreach (DirectoryInfo info in di.GetDirectories())
            {
                string xml = Path.Combine(info.FullName, "config.xml");
                if (File.Exists(xml))
                {
                    this.AddSkin(info.FullName, info.Name, xml);
                }
            }
        }

        /// <summary>
        /// The config root must carry Name and Preview attributes, and Preview is a file name
        /// relative to the theme folder.
        /// </summary>
        private void AddSkin(string themePath, string themeName, string configPath)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(configPath);
            XmlElement root = doc.DocumentElement;
            string name = root.Attributes["Name"].Value;
            string previewFileName = root.Attributes["Preview"].Value;
            previewFileName = Path.Combine(themePath, previewFileName);
            this.AddSkinToSkinSelector(name, previewFileName, themeName);
        }

        private void AddSkinToSkinSelector(string name, string preview, string themeName)
        {
            ThemeSelectButton btn;
            // A folder named Default fills slot 1 and starts selected. Its tag is the shared
            // ThemeType.Default, which is also the initial value of both type fields, so clicking
            // it at first reapplies nothing.
            if (themeName == "Default")
            {
                btn = this._skinSelector.themeSelectButton1;
                btn.Enabled = true;
                btn.Image = Image.FromFile(preview);
                this.toolTip.SetToolTip(btn, name);
                this._skinSelected = btn;
                btn.Tag = ThemeType.Default;
                btn.Selected = true;
                btn.Click += this.BtnSkinSelect_Click;
                btn.MouseHover += this.BtnSkinSelect_MouseHover;
                btn.MouseLeave += this.BtnSkinSelect_MouseLeave;
            }
            else
            {
                // Other skins fill slots 2 to 13 and any beyond are skipped. The index starts at
                // 1, the first skin goes to 2 and the twelfth to 13; a thirteenth returns here.
                if (this._skinSelectBtnIndex >= 13)
                {
                    return;
                }
                this._skinSelectBtnIndex++;
                btn = (ThemeSelectButton)this._skinSelector.Controls["themeSelectButton" + this._skinSelectBtnIndex.ToString()];
                btn.Enabled = true;
                btn.Image = Image.FromFile(preview);
                btn.Tag = new ThemeType(false, themeName);
                if (!string.IsNullOrEmpty(name))
                {
                    this.toolTip.SetToolTip(btn, name);
                }
                btn.Click += this.BtnSkinSelect_Click;
                btn.MouseHover += this.BtnSkinSelect_MouseHover;
                btn.MouseLeave += this.BtnSkinSelect_MouseLeave;
            }
        }

        /// <summary>
        /// A theme is applied only if it differs from the one shown; after a hover it usually
        /// already is, so the click mostly commits it. Storing the type in _oldThemeType makes
        /// later leave-reverts return to it.
        /// </summary>
        private void BtnSkinSelect_Click(object sender, EventArgs e)
        {
            ThemeSelectButton btn = sender as ThemeSelectButton;
            ThemeType type = btn.Tag as ThemeType;
            if (this._currentThemeType != type)
            {
                if (type.DefaultTheme)
                {
                    ThemeManager.SetDefaultTheme();
                }
                else
                {
                    ThemeManager.ApplyTheme(type.ThemeName);
                }
                this._currentThemeType = type;
            }
            if (this._skinSelected != null)
            {
                this._skinSelected.Selected = false;
            }
            this._skinSelected = btn;
            btn.Selected = true;
            this._oldThemeType = type;
        }

        /// <summary>
        /// Clearing _useChangeTheme cancels any revert still waiting from a previous leave, so
        /// moving from one skin to the next keeps the preview.
        /// </summary>
        private void BtnSkinSelect_MouseHover(object sender, EventArgs e)
        {
            this._useChangeTheme = false;
            ThemeSelectButton btn = sender as ThemeSelectButton;
            ThemeType type = btn.Tag as ThemeType;
            if (type != this._currentThemeType)
            {
                if (type.DefaultTheme)
                {
                    ThemeManager.SetDefaultTheme();
                }
                else
                {
                    ThemeManager.ApplyTheme(type.ThemeName);
                }
                this._currentThemeType = type;
            }
        }

        /// <summary>
        /// Set by a leave and cleared by a hover; the leave worker checks it after its delay to
        /// decide whether to revert.
        /// </summary>
        private bool _useChangeTheme = false;

        /// <summary>
        /// The delay is one and a half times SystemInformation.MouseHoverTime, with a floor of 500
        /// ms. For example, 400 gives 600 ms, while 200 gives 300 ms, which is raised to 500.
        /// </summary>
        private void BtnSkinSelect_MouseLeave(object sender, EventArgs e)
        {
            this._useChangeTheme = true;
            ThreadPool.QueueUserWorkItem(_ =>
            {
                int interval = SystemInformation.MouseHoverTime * 3 / 2;
                if (interval < 500)
                {
                    interval = 500;
                }
                this._resetEvent.WaitOne(interval, false);
                if (this._useChangeTheme)
                {
                    ThemeSelectButton btn = sender as ThemeSelectButton;
                    // The revert runs through BeginInvoke because theme changes and control state
                    // belong to the UI thread, not the pool thread.
                    btn.BeginInvoke(new MethodInvoker(() =>
                    {
                        // Leaving the committed button reverts nothing; otherwise the committed
                        // theme is restored if a different one is showing.
                        if (!btn.Selected && this._oldThemeType != this._currentThemeType)
                        {
                            if (this._oldThemeType.DefaultTheme)
                            {
                                ThemeManager.SetDefaultTheme();
                            }
                            else
                            {
                                ThemeManager.ApplyTheme(this._oldThemeType.ThemeName);
                            }
                            this._currentThemeType = this._oldThemeType;
                        }
                    }));
                }
            });
        }



        /// <summary>
        /// 根据选择的图片新建主题
        /// </summary>
        /// <param name="imagePath"></param>
        /// <returns></returns>
        private String CreateBackImageTheme(String imagePath)
        {
            // Builds a theme folder under ThemePath: a copy of the picture, config.xml from a
            // resource, a 42 by 61 Preview.png, and UITheme.xml. It returns the folder name that
            // ApplyTheme and ThemeType use.
            FileInfo fi = new FileInfo(imagePath);
            String filename = fi.Name;
            String DirName = Guid.NewGuid().ToString();
            String path = Path.Combine(ThemeManager.ThemePath, DirName);
            Directory.CreateDirectory(path);
            //复制文件
            fi.CopyTo(Path.Combine(path, filename));
            using (StreamWriter sw = new StreamWriter(Path.Combine(path, "config.xml"), false, Encoding.UTF8))
            {
                sw.Write(Resources.config);
            }
            String rgbstr;
            // The picture's average colour becomes an "R,G,B" string, such as "120,64,200", for
            // the theme file.
            using (Bitmap OriImage = new Bitmap(imagePath))
            {
                Color back = BitmapHelper.GetImageAverageColor(OriImage);
                rgbstr = String.Format("{0},{1},{2}", back.R, back.G, back.B);
                // The thumbnail is stretched to 42 by 61 whatever the picture's aspect ratio.
                using (Bitmap ThumbnailImage = new Bitmap(42, 61))
                {
                    using (Graphics g = Graphics.FromImage(ThumbnailImage))
                    {
                        g.InterpolationMode =
                            System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        g.DrawImage(OriImage,
                                    new Rectangle(0, 0, 42, 61),
                                    0, 0, OriImage.Width, OriImage.Height,
                                    GraphicsUnit.Pixel);
                    }
                    ThumbnailImage.Save(Path.Combine(path, "Preview.png"),
                                        System.Drawing.Imaging.ImageFormat.Png);
                }
            }
            using (StreamWriter sw = new StreamWriter(Path.Combine(path, "UITheme.xml"), false, Encoding.UTF8))
            {
                // The template receives the colour string for both {0} and {1}, and the copied
                // picture's file name for {2}.
                sw.Write(String.Format(Resources.TelverelControlTheme, rgbstr, rgbstr, filename));
            }
            return DirName;
        }
    }

    /// <summary>
    /// Identifies a theme by a default flag and a folder name; the == operator compares these
    /// values, not references.
    /// </summary>
    class ThemeType
    {
        /// <summary>
        /// A single shared instance used as the initial shown and committed type and as the default
        /// skin button's tag.
        /// </summary>
        internal static ThemeType Default = new ThemeType();
        internal bool DefaultTheme;
        internal string ThemeName;

        /// <summary>
        /// Gives the default theme with an empty name.
        /// </summary>
        public ThemeType()
            : this(true, string.Empty)
        {
        }

        public ThemeType(bool defaultTheme, string themeName)
        {
            this.DefaultTheme = defaultTheme;
            this.ThemeName = themeName;
        }

        /// <summary>
        /// Two separately built ThemeType(false, "x") are equal here. The ThemeType(false, null)
        /// made by a colour change matches no skin loaded from a folder, because every such skin
        /// has a name.
        /// </summary>
        public static bool operator ==(ThemeType left, ThemeType right)
        {
            if (ReferenceEquals(left, right))
            {
                return true;
            }
            if (ReferenceEquals(left, null) || ReferenceEquals(right, null))
            {
                return false;
            }
            return (left.DefaultTheme == right.DefaultTheme) && (left.ThemeName == right.ThemeName);
        }

        public static bool operator !=(ThemeType left, ThemeType right)
        {
            return !(left == right);
        }
    }
}

namespace Telverel.UI.Forms.InternalControls
{
    partial class ThemeSelector
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ThemeSelectButton btnSelectSkin;
        private ThemeSelectButton btnSelectColors;
        private HSLTrackBar tbOpacity;
        private ToolTipEx toolTip;
        private SkinSelector _skinSelector;
        private ColorsSelector _colorsSelector;
        /// <summary>
        /// The tab button whose panel is visible.
        /// </summary>
        private ThemeSelectButton _tabSelected;
        /// <summary>
        /// The highlighted skin button, or null after a colour change.
        /// </summary>
        private ThemeSelectButton _skinSelected;

        /// <summary>
        /// True only while SetSelectTab loads the colour controls, which mutes the colour and
        /// saturation handlers.
        /// </summary>
        private bool _lockEvent;


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only when called with disposing true, then lets the
            // base class release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tbOpacity = new Telverel.UI.Forms.InternalControls.HSLTrackBar();
            this.btnSelectColors = new Telverel.UI.Forms.InternalControls.ThemeSelectButton();
            this.btnSelectSkin = new Telverel.UI.Forms.InternalControls.ThemeSelectButton();
            this.toolTip = new Telverel.UI.Forms.InternalControls.ToolTipEx();

            ((System.ComponentModel.ISupportInitialize)(this.tbOpacity)).BeginInit();
            this.SuspendLayout();
            // 
            // tbOpacity
            // 
            this.tbOpacity.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.tbOpacity.AutoSize = false;
            this.tbOpacity.BarStyle = Telverel.UI.Forms.InternalControls.HSLTrackBarStyle.Opacity;
            this.tbOpacity.BaseColor = System.Drawing.Color.FromArgb(40, 194, 221);
            this.tbOpacity.Location = new System.Drawing.Point(0, 164);
            this.tbOpacity.Maximum = 70;
            this.tbOpacity.Name = "tbOpacity";
            this.tbOpacity.Size = new System.Drawing.Size(300, 23);
            this.tbOpacity.TabIndex = 2;
            // 
            // btnSelectColors
            // 
            this.btnSelectColors.Location = new System.Drawing.Point(45, 0);
            this.btnSelectColors.Name = "btnSelectColors";
            this.btnSelectColors.Size = new System.Drawing.Size(45, 32);
            this.btnSelectColors.TabIndex = 1;
            this.toolTip.SetToolTip(this.btnSelectColors, "颜色");
            // 
            // btnSelectSkin
            // 
            this.btnSelectSkin.Location = new System.Drawing.Point(0, 0);
            this.btnSelectSkin.Name = "btnSelectSkin";
            this.btnSelectSkin.Selected = true;
            this.btnSelectSkin.Size = new System.Drawing.Size(45, 32);
            this.btnSelectSkin.TabIndex = 0;
            this.toolTip.SetToolTip(this.btnSelectSkin, "皮肤");
            // 
            // toolTip
            // 
            this.toolTip.ShowAlways = true;
            // 
            // ThemeSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbOpacity);
            this.Controls.Add(this.btnSelectColors);
            this.Controls.Add(this.btnSelectSkin);
            this.Name = "ThemeSelector";
            this.Size = new System.Drawing.Size(300, 190);
            ((System.ComponentModel.ISupportInitialize)(this.tbOpacity)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
