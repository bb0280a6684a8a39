using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

using Telverel.UI.Drawing;
using Telverel.UI.Forms.ControlStyle;
using Telverel.UI.Forms.Utils;
using Telverel.UI.Logging;

namespace Telverel.UI.Forms.Theme
{
    /// <summary>
    /// 테마 관리자
    /// </summary>
    /// <since>2014-02-13</since>
    public static class ThemeManager
    {
        #region [ Fields ]

        static Color _baseColor;
        static HSL _baseHsl;
        static Color _borderColor;
        static Color _hoverColor;
        static Color _pressedColor;
        static Color _captionForeColor;
        static Color _captionShadowColor;
        static string _themePath;
        static string _themeName;
        static bool _canChangeColor = true;
        static float _opacity = 1.0f;
        static Dictionary<string, StyleBase> _dicStyles;

        #endregion

        #region [ Properties ]

        /// <summary>
        /// 테마 경로를 가져오거나 설정.
        /// </summary>
        /// <since>2014-02-14</since>
        public static string ThemePath
        {
            get { return _themePath; }
            set
            {
                if (_themePath != value)
                {
                    // Changing the path does not reload the current theme; it affects later loads
                    // only.
                    _themePath = value;
                }
            }
        }

        /// <summary>
        /// 색상 변경 여부
        /// </summary>
        /// <since>2014-02-14</since>
        public static bool CanChangeColor
        {
            get { return _canChangeColor; }
            private set { _canChangeColor = value; }
        }

        /// <summary>
        /// 테마 기본 색
        /// </summary>
        /// <since>2014-02-14</since>
        public static Color BaseColor
        {
            get { return _baseColor; }
            private set
            {
                if (_baseColor != value)
                {
                    _baseColor = value;
                    _baseHsl = ColorConverterEx.ColorToHSL(_baseColor);
                }
            }
        }

        /// <summary>
        /// 투명도
        /// </summary>
        /// <since>2014-02-14</since>
        public static float Opacity
        {
            get { return _opacity; }
            set
            {
                if (_opacity != value)
                {
                    _opacity = value;
                }
            }
        }

        /// <summary>
        /// 테마 이름
        /// </summary>
        /// <since>2014-02-14</since>
        public static string ThemeName
        {
            get { return _themeName; }
        }

        /// <summary>
        /// 테마 기본 색의 HSL
        /// </summary>
        /// <since>2014-02-14</since>
        public static HSL BaseHsl
        {
            get { return _baseHsl; }
        }

        /// <summary>
        /// CaptionBar 전경색
        /// </summary>
        /// <since>2014-02-14</since>
        public static Color CaptionForeColor
        {
            get { return _captionForeColor; }
        }

        /// <summary>
        /// CaptionBar 그림자 색
        /// </summary>
        /// <since>2014-02-14</since>
        public static Color CaptionShadowColor
        {
            get { return _captionShadowColor; }
        }

        /// <summary>
        /// 경계선 색
        /// </summary>
        /// <since>2014-02-14</since>
        public static Color BorderColor
        {
            get { return _borderColor; }
        }

        /// <summary>
        /// HOVER 색
        /// </summary>
        /// <since>2014-02-14</since>
        public static Color HoverColor
        {
            get { return _hoverColor; }
        }

        /// <summary>
        /// PRESSED 색
        /// </summary>
        /// <since>2014-02-14</since>
        public static Color PressedColor
        {
            get { return _pressedColor; }
        }

        #endregion

        #region [ Constructors ]

        /// <summary>
        /// <see cref="ThemeManager" /> 형식에 대한 정적 생성자입니다.
        /// </summary>
        /// <since>2014-07-02</since>
        static ThemeManager()
        {
            // Themes live in a "Theme" folder under the application base directory unless
            // ThemePath is changed.
            _themePath = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "Theme");

            _baseColor = DefaultTheme.BaseColor;
            _baseHsl = DefaultTheme.BaseHsl;
            _captionForeColor = DefaultTheme.CaptionForeColor;
            _captionShadowColor = DefaultTheme.CaptionShadowColor;
            _borderColor = DefaultTheme.BorderColor;
            _hoverColor = DefaultTheme.HoverColor;
            _pressedColor = DefaultTheme.PressedColor;

            _dicStyles = new Dictionary<string, StyleBase>();
        }

        #endregion

        #region [ Methods ]

        /// <summary>
        /// 색상을 변경한다.
        /// </summary>
        /// <param name="hue">색조</param>
        /// <param name="sat">채도</param>
        /// <param name="lum">명도</param>
        /// <since>2014-02-14</since>
        public static void ChangeColor(int hue, double sat, double lum)
        {
            // Only the derived colours and the two styles change here. BaseColor and BaseHsl keep
            // their previous values, and CanChangeColor is not consulted.
            CalcColors(new HSL(hue, sat, lum));

            FormEx.Style.ChangeColor(hue, sat, lum);
            ButtonEx.Style.ChangeColor(hue, sat, lum);
        }

        /// <summary>
        /// 색상을 변경한다.
        /// </summary>
        /// <param name="color"></param>
        /// <since>2014-02-14</since>
        public static void ChangeColor(Color color)
        {
            // Only this overload honours CanChangeColor.
            if (!_canChangeColor)
            {
                return;
            }

            // The setter keeps _baseHsl in step with the colour, so the HSL passed on below is the
            // new one.
            BaseColor = color;
            ChangeColor(_baseHsl.Hue, _baseHsl.Saturation, _baseHsl.Luminance);
        }
        
        /// <summary>
        /// 테마를 적용한다.
        /// </summary>
        /// <param name="themeName">테마 이름</param>
        /// <since>2012-10-08</since>
        public static void ApplyTheme(string themeName)
        {
            if (themeName == null)
            {
                return;
            }

            // Null, empty or whitespace-only names leave the current theme untouched.
            themeName = themeName.Trim();

            if (themeName.Length == 0)
            {
                return;
            }

            try
            {
                // The name is stored before LoadTheme runs, because LoadTheme builds the file path
                // from _themeName.
                _themeName = themeName;
                LoadTheme();
            }
            catch(Exception ex)
            {
                _themeName = string.Empty;

                Telverel.UI.Logging.Logger.Instance.Error("ApplyTheme", ex);

                // On any failure the whole look reverts to the default, and the exception is still
                // rethrown to the caller.
                SetDefaultTheme();
                throw;
            }
        }

        /// <summary>
        /// 기본 테마
        /// </summary>
        /// <since>2014-02-14</since>
        public static void SetDefaultTheme()
        {
            _themeName = string.Empty;
            // The default theme always allows colour changes again.
            _canChangeColor = true;
            _baseColor = DefaultTheme.BaseColor;
            _baseHsl = DefaultTheme.BaseHsl;
            _captionForeColor = DefaultTheme.CaptionForeColor;
            _captionShadowColor = DefaultTheme.CaptionShadowColor;
            _borderColor = DefaultTheme.BorderColor;
            _hoverColor = DefaultTheme.HoverColor;
            _pressedColor = DefaultTheme.PressedColor;

            // Registered styles are reset as well as the two built-in ones.
            foreach (var item in _dicStyles.Values)
            {
                item.SetDefaultStyle();
            }

            FormEx.Style.SetDefaultStyle();
            ButtonEx.Style.SetDefaultStyle();
        }

        /// <summary>
        /// 현재 테마를 로드한다.
        /// </summary>
        /// <since>2012-04-15</since>
        public static void LoadTheme()
        {
            XmlDocument document;
            string themeFullPath = GetThemeFullPath(_themeName);

            // When a registered style element is missing, nothing is applied and no error is
            // raised. A missing or malformed file still throws from Load.
            if (CheckTheme(themeFullPath, out document))
            {
                XmlElement root = document.DocumentElement;

                // BaseColor must be set before CalcColors, because its setter is what refreshes
                // _baseHsl.
                BaseColor = ThemeXmlHelper.GetColorAttribute(root, "BaseColor", DefaultTheme.BaseColor);
                // A theme file without CanChangeColor locks colour changes through
                // ChangeColor(Color).
                _canChangeColor = ThemeXmlHelper.GetBooleanAttribute(root, "CanChangeColor", false);

                CalcColors(_baseHsl);

                // Only the root's child elements are applied, in document order; comments and
                // other nodes between them are skipped.
                foreach (XmlNode node in root.SelectNodes("*"))
                {
                    SetTheme(node as XmlElement);
                }
            }
        }

        /// <summary>
        /// 지정한 배경 이미지 색상으로부터 테마 색들을 계산한다.
        /// </summary>
        /// <param name="bitmap">Bitmap 이미지</param>
        /// <since>2014-02-14</since>
        public static void LoadFormBackgroundImage(Bitmap bitmap)
        {
            // Sets BaseColor directly, so the image recolours the theme regardless of
            // CanChangeColor.
            BaseColor = BitmapHelper.GetImageAverageColor(bitmap);

            // FormEx receives the bitmap before the colours are recalculated from its average.
            FormEx.Style.LoadBackgroundImage(bitmap);

            int hue = _baseHsl.Hue;
            double sat = _baseHsl.Saturation;
            double lum = _baseHsl.Luminance;

            ThemeManager.ChangeColor(hue, sat, lum);
        }

        /// <summary>
        /// 테마 이름으로 스타일을 등록한다.
        /// </summary>
        /// <param name="themeName">테마 이름</param>
        /// <param name="style">스타일</param>
        /// <returns>등록 여부</returns>
        /// <since>2012-11-29</since>
        public static bool RegisterThemeName(string themeName, StyleBase style)
        {
            // A duplicate name returns false and keeps the first style. Each registered name then
            // becomes a required element in every theme file.
            if (_dicStyles.ContainsKey(themeName))
            {
                return false;
            }

            _dicStyles.Add(themeName, style);
            return true;
        }

        /// <summary>
        /// 테마파일 검증
        /// </summary>
        /// <param name="themeFullPath">테마 파일의 전체경로</param>
        /// <param name="document">문서 개체</param>
        /// <returns>검증결과</returns>
        /// <since>2012-10-10</since>
        private static bool CheckTheme(string themeFullPath, out XmlDocument document)
        {
            document = new XmlDocument();
            // With no resolver, DTDs and external entities referenced by the file are not fetched.
            document.XmlResolver = null;
            document.Load(themeFullPath);

            // Every registered name must occur somewhere in the file, at any depth. With no
            // registrations, any well-formed file passes.
            foreach (var item in _dicStyles.Keys)
            {
                if (document.GetElementsByTagName(item).Count == 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 테마를 설정한다.
        /// </summary>
        /// <param name="elem">XML 요소</param>
        /// <since>2012-10-10</since>
        private static void SetTheme(XmlElement elem)
        {
            StyleBase style;

            // 컨트롤 Style
            if (_dicStyles.ContainsKey(elem.Name))
            {
                style = _dicStyles[elem.Name];
                style.SetStyle(elem);

                return;
            }

            switch (elem.Name)
            {
                case "FormEx":
                    FormEx.Style.SetStyle(elem);
                    break;
                case "ButtonEx":
                    ButtonEx.Style.SetStyle(elem);
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// 컨트롤의 색들을 계산한다.
        /// </summary>
        /// <param name="color">기본 색</param>
        /// <since>2014-02-14</since>
        private static void CalcColors(Color color)
        {
            BaseColor = color;
            CalcColors(_baseHsl);
        }

        /// <summary>
        /// 컨트롤의 색들을 계산한다.
        /// </summary>
        /// <param name="hsl">기본 색의 HSL</param>
        /// <since>2014-02-14</since>
        private static void CalcColors(HSL hsl)
        {
            const double V_TINY = 0.15;
            const double TINY = 0.35;
            const double V_LIGHT = 0.85;
            
            // The bands are [0, 0.15), [0.15, 0.35), [0.35, 0.85) and 0.85 upward. Only the two
            // dark bands use white caption text and derive hover from a lighter shade.
            if (hsl.Luminance < V_TINY)
            {
                _borderColor = Dark(hsl, 0.1f);
                _hoverColor = Light(hsl, 0.9f);
                _pressedColor = Light(hsl, 0.4f);
                _captionForeColor = Color.White;
                _captionShadowColor = Dark(hsl, 0.03f);
            }
            else if (hsl.Luminance < TINY)
            {
                _borderColor = Dark(hsl, 0.1f);
                _hoverColor = Light(hsl, 0.3f);
                _pressedColor = Dark(hsl, 0.2f);
                _captionForeColor = Color.White;
                _captionShadowColor = Dark(hsl, 0.03f);
            }
            else if (hsl.Luminance < V_LIGHT)
            {
                // Mid-range bases barely shift. At 0.5 the border goes 120 to 118, then to 117.76,
                // about 0.4907.
                _borderColor = Dark(hsl, 0.002f);
                _hoverColor = Dark(hsl, 0.005f);
                _pressedColor = Dark(hsl, 0.1f);
                _captionForeColor = DefaultTheme.CaptionForeColor;
                _captionShadowColor = DefaultTheme.CaptionShadowColor;
            }
            else
            {
                _borderColor = Dark(hsl, 0.1f);
                _hoverColor = Dark(hsl, 0.1f);
                _pressedColor = Dark(hsl, 0.2f);
                _captionForeColor = DefaultTheme.CaptionForeColor;
                _captionShadowColor = DefaultTheme.CaptionShadowColor;
            }
        }

        /// <summary>
        /// 가벼운 색상
        /// </summary>
        /// <param name="hslBase">Base</param>
        /// <param name="percLighter">가벼운 비율</param>
        /// <returns></returns>
        /// <since>2013-11-21</since>
        private static Color Light(HSL hslBase, float percLighter)
        {
            // The code treats Luminance as a 0–1 fraction and works on a 0–240 integer scale, so
            // anything below 1/240 truncates to 0.
            int luminance = (int)(hslBase.Luminance * 240);
            int luminanceLight = NewLuma(luminance, 1200, true);

            // Interpolates between the current luminance and the lifted one, so percLighter 1
            // reaches the full NewLuma value. Example: luminance 120 lifts to 134, and with 0.9
            // that is 132.6/240, about 0.5525. A black base (0) lifts to 28, so hover becomes
            // 25.2/240 rather than staying black.
            HSL hsl = new HSL(hslBase.Hue, hslBase.Saturation, (luminance + (luminanceLight - luminance) * percLighter) / 240d);
            return ColorConverterEx.HSLToColor(hsl);
        }

        /// <summary>
        /// 어두운 색상
        /// </summary>
        /// <param name="hslBase">Base</param>
        /// <param name="percDarker">어두운 비율</param>
        /// <returns>HSL 컬러</returns>
        /// <since>2013-11-21</since>
        private static Color Dark(HSL hslBase, float percDarker)
        {
            int luminance = (int)(hslBase.Luminance * 240);
            int luminanceDark = NewLuma(luminance, -100, true);

            // Darkening is applied twice: first NewLuma trims about 1%, then percDarker is taken
            // off that result. Example: luminance 0.5 (120) becomes 118, and with 0.1 that is
            // 106.2/240, about 0.4425.
            HSL hsl = new HSL(hslBase.Hue, hslBase.Saturation, (luminanceDark - luminanceDark * percDarker) / 240d);
            return ColorConverterEx.HSLToColor(hsl);
        }

        /// <summary>
        /// Calculate a new luminance value based on a "luminance quality factor"
        /// </summary>
        /// <param name="luminance">Luminance [0, 240]</param>
        /// <param name="n">Factor [-10000, 10000]</param>
        /// <param name="scale">Scale the luminance instead of offsetting it</param>
        /// <returns>Luminance [0, 240]</returns>
        /// <since>2013-11-21</since>
        private static int NewLuma(int luminance, int n, bool scale)
        {
            if (n == 0)
            {
                return luminance;
            }

            if (scale)
            {
                if (n > 0)
                {
                    // Scales toward an upper bound of 241 rather than offsetting. The 241L makes
                    // the arithmetic long, and the division truncates. Example: luminance 120, n
                    // 1200 gives (120*8800 + 241*1200) / 10000 = 134.
                    return (int)(((luminance * (10000 - n)) + (241L * n)) / 10000);
                }

                // A negative n shrinks luminance proportionally. Example: 120 with n -100 gives
                // 120*9900/10000 = 118.
                return luminance * (n + 10000) / 10000;
            }

            int newLuminance = luminance;
            newLuminance += (int)((long)n * 240 / 10000);

            if (newLuminance < 0)
            {
                newLuminance = 0;
            }

            if (newLuminance > 240)
            {
                newLuminance = 240;
            }

            return newLuminance;
        }

        /// <summary>
        /// Get Theme 전체 경로
        /// </summary>
        /// <param name="themeName">테마 이름</param>
        /// <returns>Theme 전체 경로</returns>
        /// <since>2012-04-15</since>
        public static string GetThemeFullPath(string themeName)
        {
            // Example: ThemePath "C:\App\Theme" with theme "Blue" gives
            // "C:\App\Theme\Blue\UITheme.xml".
            return Path.Combine(Path.Combine(ThemePath, themeName), "UITheme.xml");
        }

        /// <summary>
        /// 현재 테마 폴더의 이미지 파일 경로를 반환한다.
        /// </summary>
        /// <param name="fileName">파일 이름</param>
        /// <returns>이미지 파일 경로</returns>
        /// <since>2014-02-14</since>
        public static string GetImagePath(string fileName)
        {
            return GetImagePath(_themeName, fileName);
        }

        /// <summary>
        /// 지정한 테마 폴더의 이미지 파일 경로를 반환한다.
        /// </summary>
        /// <param name="themeName">테마 이름</param>
        /// <param name="fileName">파일 이름</param>
        /// <returns>이미지 파일 경로</returns>
        /// <since>2014-02-14</since>
        public static string GetImagePath(string themeName, string fileName)
        {
            // Joins the parts with backslashes as given rather than through Path.Combine. Example:
            // "C:\App\Theme", "Blue", "bg.png" gives "C:\App\Theme\Blue\bg.png".
            return string.Format(@"{0}\{1}\{2}", _themePath, themeName, fileName);
        }

        #endregion
    }
}
