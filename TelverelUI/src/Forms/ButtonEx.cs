/*
 * Draws a push button entirely by hand, in one of two theme modes taken from a single static
 * ButtonExStyle that every instance shares. The colour mode paints layered colour backgrounds, a
 * border and a focus ring; the image mode paints a nine-slice piece cut from a horizontal strip of
 * state images. Mouse events move the button between Normal, Hover and Pressed. With fading on,
 * entering or leaving renders Normal and Hover snapshots and starts a lazily created fade manager,
 * whose Update events blend the two snapshots straight onto the screen. Layer rectangles for the
 * four states are cached and rebuilt on resize and on style change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telverel.UI.Forms.Utils;
using System.Drawing.Drawing2D;
using Telverel.UI.Attributes;
using Telverel.UI.Win32;
using System.ComponentModel;
using Telverel.UI.Forms.ControlStyle;

namespace Telverel.UI.Forms
{
    [ToolboxBitmap(typeof(Button))]
    public class ButtonEx : Button, ISupportFadeControl
    {
        #region 字段
        /// <summary>
        /// Margin in pixels that CalcRects keeps between the client edge, the image and the text.
        /// </summary>
        private const int Space = 3;
        /// <summary>
        /// State that OnPaint draws. The fade paths write this field directly rather than the
        /// ControlState property, so no Invalidate is queued while a fade is running.
        /// </summary>
        private ControlState _controlState;
        /// <summary>
        /// Created on first use by the FadeManager property; null until then. Dispose only disposes
        /// it when it exists.
        /// </summary>
        private IFadeManager _fadeManager;
        RoundStyle _roundStyle = RoundStyle.All;
        int _radius = 6;
        bool _drawFocus = true;
        bool _useFade = true;
        int _frameCount = 10;
        int _fadeInterval = 30;
        /// <summary>
        /// Static, so one style drives every ButtonEx. Its StyleChanged and ColorChanged events
        /// keep a reference to each button from Init until Dispose removes the handlers.
        /// </summary>
        static ButtonExStyle _style = new ButtonExStyle();
        /// <summary>
        /// Both maps are keyed 0 to 3 for Normal, Hover, Pressed and Disabled, the same indexes
        /// DrawColorStyle picks. They are set to null when the theme is Images and rebuilt lazily
        /// by their properties.
        /// </summary>
        Dictionary<int, IList<Rectangle>> _horizontalLayerBounds;
        Dictionary<int, IList<Rectangle>> _verticalLayerBounds;
        #endregion

        #region 构造函数
        /// <summary>
        /// 初始化 Telverel.UI.Forms.ButtonEx
        /// </summary>
        public ButtonEx()
            : base()
        {
            // Sets the paint styles, copies the fade settings from the shared style, subscribes to
            // it and builds the first layer bounds.
            Init();
        }
        #endregion
        #region 公共属性


        /// <summary>
        /// 获取或设置样式.
        /// </summary>
        /// <value>The style.</value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public static ButtonExStyle Style
        {
            get { return ButtonEx._style; }
            set
            {
                // The old style's handlers, those of the buttons made so far among them, move to
                // the new one, so the buttons follow it and Dispose unsubscribes them from it.
                ButtonEx._style.MoveHandlersTo(value);
                ButtonEx._style = value;
            }
        }


        /// <summary>
        /// 四个角的圆角形状
        /// </summary>
        [TelverelCategory]
        [DefaultValue(typeof(RoundStyle), "15")]
        public RoundStyle RoundStyle
        {
            get { return _roundStyle; }
            set
            {
                if (_roundStyle != value)
                {
                    _roundStyle = value;
                    Invalidate();
                }
            }
        }
        /// <summary>
        /// 四个角的圆角半径，半径有效值为4-正无穷，推荐的值为6、7、8
        /// </summary>
        [DefaultValue(6)]
        [TelverelCategory]
        public int Radius
        {
            get { return _radius; }
            set
            {
                if (_radius != value)
                {
                    // The new value is compared before clamping, then raised to at least 4; for
                    // example, setting 2 stores 4.
                    _radius = value < 4 ? 4 : value;
                    this.Invalidate();
                }
            }
        }
        /// <summary>
        /// 是否在具有焦点的情况下绘制虚线边框。
        /// </summary>
        [DefaultValue(true)]
        [TelverelCategory]
        public bool DrawFocus
        {
            get { return _drawFocus; }
            set
            {
                if (_drawFocus != value)
                {
                    _drawFocus = value;
                    Invalidate();
                }
            }
        }
        /// <summary>
        /// 获取控件的背景色，始终为透明色。
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Color BackColor
        {
            get { return base.BackColor; }
            // Whatever value is assigned, the stored colour becomes Transparent, which Init's
            // SupportsTransparentBackColor style permits.
            set { base.BackColor = Color.Transparent; }
        }
        #endregion
        #region 保护属性

        /// <summary>
        /// 获取此控件的大小
        /// </summary>
        protected override Size DefaultSize
        {
            // A new button starts at 75 by 26 pixels.
            get { return new Size(75, 26); }
        }
        /// <summary>
        /// 获取水平层边界
        /// </summary>
        protected Dictionary<int, IList<Rectangle>> HorizontalLayerBounds
        {
            get
            {
                if (_horizontalLayerBounds == null)
                {
                    // All four state lists are created together, so indexing 0 to 3 after this
                    // getter never misses a key.
                    _horizontalLayerBounds = new Dictionary<int, IList<Rectangle>>(4);
                    _horizontalLayerBounds.Add(0, new List<Rectangle>());
                    _horizontalLayerBounds.Add(1, new List<Rectangle>());
                    _horizontalLayerBounds.Add(2, new List<Rectangle>());
                    _horizontalLayerBounds.Add(3, new List<Rectangle>());
                }
                return _horizontalLayerBounds;
            }
        }
        /// <summary>
        /// 获取垂直层边界
        /// </summary>
        protected Dictionary<int, IList<Rectangle>> VerticalLayerBounds
        {
            get
            {
                if (_verticalLayerBounds == null)
                {
                    _verticalLayerBounds = new Dictionary<int, IList<Rectangle>>(4);
                    _verticalLayerBounds.Add(0, new List<Rectangle>());
                    _verticalLayerBounds.Add(1, new List<Rectangle>());
                    _verticalLayerBounds.Add(2, new List<Rectangle>());
                    _verticalLayerBounds.Add(3, new List<Rectangle>());
                }
                return _verticalLayerBounds;
            }
        }

        /// <summary>
        /// 获取或设置控件状态
        /// </summary>
        protected ControlState ControlState
        {
            get { return _controlState; }
            set
            {
                // Only a real change repaints, so repeated mouse events with the same state cost
                // nothing.
                if (_controlState != value)
                {
                    _controlState = value;
                    Invalidate();
                }
            }
        }

        #endregion
        #region 保护方法

        #region 重写事件
        protected override void OnResize(EventArgs e)
        {
            // Layer bounds must be rebuilt before the snapshots, because CreateFadeBitmap paints
            // through DrawColorStyle, which reads the cached bounds for the new client size.
            CalcLayerBounds();
            CreateFadeBitmap();

            base.OnResize(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // The base handler runs between SetRedraw(false) and SetRedraw(true) on the window
            // handle, before the button chooses how to show the new state.
            Helper.SetRedraw(Handle, false);
            base.OnMouseEnter(e);
            Helper.SetRedraw(Handle, true);
            if (_useFade)
            {
                // The field is set without Invalidate; fresh Normal and Hover snapshots are taken
                // at the current size and text, and the fade manager animates the change instead
                // of a full repaint.
                _controlState = Forms.ControlState.Hover;
                CreateFadeBitmap();
                FadeManager.Fade(FadeType.In);
            }
            else
                ControlState = Forms.ControlState.Hover;

        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only the left button presses. Any running fade is cancelled first, so its Update
                // frames, drawn straight to the screen, do not paint over the pressed look.
                FadeManager.Cancel();
                ControlState = Forms.ControlState.Pressed;
            }
            base.OnMouseDown(e);
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // The state returns to Hover only when the button is released inside the client area
            // while still Pressed; otherwise it is left unchanged.
            if (ClientRectangle.Contains(e.Location) && _controlState == Forms.ControlState.Pressed)
                ControlState = Forms.ControlState.Hover;
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            Helper.SetRedraw(Handle, false);
            base.OnMouseLeave(e);
            Helper.SetRedraw(Handle, true);
            if (_useFade)
            {
                _controlState = Forms.ControlState.Normal;
                CreateFadeBitmap();
                FadeManager.Fade(FadeType.Out);
            }
            else
                ControlState = Forms.ControlState.Normal;
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            // The button is drawn here rather than after the background: Mono's ButtonBase
            // paints the background once more after OnPaintBackground, which hid the button.
            Graphics g = pevent.Graphics;
            Rectangle rect = this.ClientRectangle;
            // The whole visible button comes from DrawButton using the current _controlState;
            // base.OnPaint is not called.
            DrawButton(g, rect, _controlState);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // These handlers are removed from whichever style is current, which after a Style
                // swap is the one that received them through MoveHandlersTo.
                _style.StyleChanged -= new EventHandler(Style_StyleChanged);
                _style.ColorChanged -= new EventHandler(Style_ColorChanged);
                // The fade manager exists only if something touched the FadeManager property, so
                // it may legitimately be null here.
                if (_fadeManager != null) _fadeManager.Dispose();
                if (_horizontalLayerBounds != null)
                {
                    _horizontalLayerBounds.Clear();
                    _horizontalLayerBounds = null;
                }
                if (_verticalLayerBounds != null)
                {
                    _verticalLayerBounds.Clear();
                    _verticalLayerBounds = null;
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        #region 属性
        protected bool UseFade
        {
            get { return _useFade; }
            set { _useFade = value; }
        }
        protected int FrameCount
        {
            get { return _frameCount; }
            set
            {
                _frameCount = value;
                // Setting this creates the fade manager if needed and pushes the value to it,
                // unlike UseFade, which only stores a flag.
                FadeManager.FrameCount = value;
            }
        }
        protected int FadeInterval
        {
            get { return _fadeInterval; }
            set
            {
                _fadeInterval = value;
                FadeManager.Interval = value;
            }
        }
        protected virtual IFadeManager FadeManager
        {
            get
            {
                if (_fadeManager == null)
                {
                    // The manager receives this control and reports back through Update, which
                    // paints a blended frame, and Completed, which invalidates for a normal final
                    // paint.
                    _fadeManager = new DefaultFadeManager(this);
                    _fadeManager.Update += new EventHandler(FadeManagerUpdate);
                    _fadeManager.Completed += new EventHandler(FadeManagerCompleted);
                }
                return _fadeManager;
            }
        }
        #endregion
        #region 方法-渐变
        protected virtual void CreateFadeBitmap()
        {
            IFadeManager fadeManager = FadeManager;
            // The flag is cleared first and set again only after both bitmaps are drawn. With
            // fading off or a zero width or height, it stays false and no bitmaps are made.
            fadeManager.IsCreateFadeBitmap = false;
            if (_useFade && this.Width > 0 && this.Height > 0)
            {
                fadeManager.NormalBitmap = new Bitmap(this.Width, this.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                using (Graphics g = Graphics.FromImage(fadeManager.NormalBitmap))
                {
                    // Each snapshot gets the parent-supplied background under it, so transparent
                    // corners of the rounded shape match what the normal paint shows.
                    base.OnPaintBackground(new PaintEventArgs(g, this.ClientRectangle));
                    DrawButton(g, this.ClientRectangle, Forms.ControlState.Normal);
                }
                fadeManager.HoverBitmap = new Bitmap(this.Width, this.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                using (Graphics g = Graphics.FromImage(fadeManager.HoverBitmap))
                {
                    base.OnPaintBackground(new PaintEventArgs(g, this.ClientRectangle));
                    DrawButton(g, this.ClientRectangle, Forms.ControlState.Hover);
                }
                fadeManager.IsCreateFadeBitmap = true;
            }
        }
        #endregion
        #endregion
        #region 评估保护属性、方法
        bool ISupportFadeControl.UseFade
        {
            get { return this.UseFade; }
            set { UseFade = value; }
        }
        int ISupportFadeControl.FrameCount
        {
            get { return this.FrameCount; }
            set { FrameCount = value; }
        }
        int ISupportFadeControl.FadeInterval
        {
            get { return this.FadeInterval; }
            set { FadeInterval = value; }
        }
        /// <summary>
        /// These explicit members expose the protected fade settings and this control as Owner
        /// through ISupportFadeControl, without making them public on ButtonEx.
        /// </summary>
        IFadeManager ISupportFadeControl.FadeManager { get { return FadeManager; } }
        Control ISupportFadeControl.Owner { get { return this; } }
        void ISupportFadeControl.CreateFadeBitmap()
        {
            CreateFadeBitmap();
        }
        #endregion
        #region 私有方法
        private void DrawButton(Graphics g, Rectangle rect, ControlState controlState)
        {
            using (SmoothingModeGraphics smoothing = new SmoothingModeGraphics(g))
            {
                // Only the Color and BackImage themes draw here; any other ThemeStyle value leaves
                // the button unpainted.
                switch (_style.ThemeStyle)
                {
                    case Forms.ControlStyle.ThemeStyle.Color: DrawColorStyle(g, rect, controlState); break;
                    case Forms.ControlStyle.ThemeStyle.BackImage: DrawImageStyle(g, rect, controlState); break;
                }
            }
        }

        #region 颜色
        private void DrawColorStyle(Graphics g, Rectangle rect, ControlState controlState)
        {
            try
            {
                ColorBackgroundElement element;
                int i;
                // Disabled takes priority over any mouse state. The index i must match the key
                // order used in CalcLayerBounds: 0 Normal, 1 Hover, 2 Pressed, 3 Disabled.
                if (Enabled)
                {
                    switch (controlState)
                    {
                        case Forms.ControlState.Hover: element = _style.ColorBack.Hover; i = 1; break;
                        case Forms.ControlState.Pressed: element = _style.ColorBack.Pressed; i = 2; break;
                        default: element = _style.ColorBack.Normal; i = 0; break;
                    }
                }
                else
                {
                    element = _style.ColorBack.Disabled; i = 3;
                }
                // The cached bounds are indexed directly rather than through the lazy properties,
                // so they must already exist for the current theme.
                DrawHelper.DrawColorBackgroundElement(g, rect, _roundStyle, _radius,
                    element,
                    _horizontalLayerBounds[i], _verticalLayerBounds[i]);

                DrawTextAndImage(g);

                // The border is drawn on a rectangle one pixel smaller, so its right and bottom
                // edges fall inside the client area. For a 75 by 26 button it spans 74 by 25.
                rect.Width -= 1;
                rect.Height -= 1;

                Color borderColor = element.BorderColor;
                DrawHelper.DrawBorder(g, rect, _roundStyle, _radius, borderColor, element.InnerBorderColor, element.DrawInnerBorder);

                // The default or focused button gets an extra 2-pixel, semi-transparent ring one
                // pixel inside the border, but only in the Normal state; Hover and Pressed looks
                // do not show it.
                if (IsDefault || (Focused && _drawFocus))
                {
                    if (controlState == Forms.ControlState.Normal)
                    {
                        rect.Inflate(-1, -1);
                        using (GraphicsPath path = GraphicsPathHelper.CreatePath(rect, _radius, _roundStyle, true))
                        {
                            using (Pen pen = new Pen(Color.FromArgb(180, 228, 255, 151), 2))
                            {
                                g.DrawPath(pen, path);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 绘制图片和文本
        /// </summary>
        private void DrawTextAndImage(Graphics g)
        {
            Rectangle imageRect, textRect;
            CalcRects(out imageRect, out textRect);
            // The image is copied from its top-left corner at the size of imageRect, so an image
            // larger than its area is cropped, not scaled.
            if (Image != null && imageRect.Width != 0 && imageRect.Height != 0)
                g.DrawImage(Image, imageRect, 0, 0, imageRect.Width, imageRect.Height, GraphicsUnit.Pixel);
            if (Text.Length > 0)
                DrawHelper.DrawTextElement(g, textRect, Text, Font, TextAlign, UseMnemonic, _style.Text);
        }
        #endregion

        #region 图像
        private void DrawImageStyle(Graphics g, Rectangle rect, ControlState controlState)
        {
            ImageBackgroundElement element = _style.ImageBack;
            // The strip's frames sit side by side across the bitmap's full height; the state
            // chooses which frame is used.
            Image img = element.Bitmap.Bitmap;

            int index;
            if (Enabled)
            {
                switch (controlState)
                {
                    case Forms.ControlState.Hover: index = element.BitmapInfo.StateIndex.Hover; break;
                    case Forms.ControlState.Pressed: index = element.BitmapInfo.StateIndex.Pressed; break;
                    default:
                        // In the otherwise Normal case, a default or focused button with DrawFocus
                        // on uses the strip's Focused frame instead.
                        if (IsDefault || (Focused && _drawFocus))
                            index = element.BitmapInfo.StateIndex.Focused;
                        else
                            index = element.BitmapInfo.StateIndex.Normal;
                        break;
                }
            }
            else
            {
                index = element.BitmapInfo.StateIndex.Disabled;
            }
            DrawPartImage(g, img, rect, element.BitmapInfo, index);
            DrawTextAndImage(g);
        }
        private void DrawPartImage(Graphics g, Image image, Rectangle rect, Forms.ControlStyle.BitmapInfo info, int index)
        {
            // Each frame width is the strip width divided by info.Count; for example, 300 pixels
            // with Count 5 gives frames 60 wide, and index 2 starts at x 120.
            int width = image.Width / info.Count;
            int offset = index * width;
            // The nine source pieces: corners sized by Padding, edges and centre filling what
            // Padding leaves. With Padding 5 on every side and the 60-pixel frame at 120, the top
            // edge piece is (125, 0, 50, 5).
            Rectangle[] srcPartRects = new Rectangle[9];
            //左上
            srcPartRects[0] = new Rectangle(offset, 0, info.Padding.Left, info.Padding.Top);
            //上边
            srcPartRects[1] = new Rectangle(offset + info.Padding.Left, 0, width - info.Padding.Horizontal, info.Padding.Top);
            //右上
            srcPartRects[2] = new Rectangle(offset + width - info.Padding.Right, 0, info.Padding.Right, info.Padding.Top);

            //左边
            srcPartRects[3] = new Rectangle(offset, info.Padding.Top, info.Padding.Left, image.Height - info.Padding.Vertical);
            //中间
            srcPartRects[4] = new Rectangle(offset + info.Padding.Left, info.Padding.Top, width - info.Padding.Horizontal, image.Height - info.Padding.Vertical);
            //右边
            srcPartRects[5] = new Rectangle(offset + width - info.Padding.Right, info.Padding.Top, info.Padding.Right, image.Height - info.Padding.Vertical);
            //左下
            srcPartRects[6] = new Rectangle(offset, image.Height - info.Padding.Bottom, info.Padding.Left, info.Padding.Bottom);
            //下边
            srcPartRects[7] = new Rectangle(offset + info.Padding.Left, image.Height - info.Padding.Bottom, width - info.Padding.Horizontal, info.Padding.Bottom);
            //右下
            srcPartRects[8] = new Rectangle(offset + width - info.Padding.Right, image.Height - info.Padding.Bottom, info.Padding.Right, info.Padding.Bottom);

            // Destination pieces keep the corner sizes and stretch edges and centre. For a 75 by
            // 26 rectangle at the origin with Padding 5, the centre becomes (5, 5, 65, 16).
            Rectangle[] destPartRects = new Rectangle[9];
            //左上
            destPartRects[0] = new Rectangle(rect.X, rect.Y, info.Padding.Left, info.Padding.Top);
            //上边
            destPartRects[1] = new Rectangle(rect.X + info.Padding.Left, rect.Y, rect.Width - info.Padding.Horizontal, info.Padding.Top);
            //右上
            destPartRects[2] = new Rectangle(rect.Right - info.Padding.Right, rect.Y, info.Padding.Right, info.Padding.Top);

            //左边
            destPartRects[3] = new Rectangle(rect.X, rect.Y + info.Padding.Top, info.Padding.Left, rect.Height - info.Padding.Vertical);
            //中间
            destPartRects[4] = new Rectangle(rect.X + info.Padding.Left, rect.Y + info.Padding.Top, rect.Width - info.Padding.Horizontal, rect.Height - info.Padding.Vertical);
            //右边
            destPartRects[5] = new Rectangle(rect.Right - info.Padding.Right, rect.Y + info.Padding.Top, info.Padding.Right, rect.Height - info.Padding.Vertical);
            //左下
            destPartRects[6] = new Rectangle(rect.X, rect.Bottom - info.Padding.Bottom, info.Padding.Left, info.Padding.Bottom);
            //下边
            destPartRects[7] = new Rectangle(rect.X + info.Padding.Left, rect.Bottom - info.Padding.Bottom, rect.Width - info.Padding.Horizontal, info.Padding.Bottom);
            //右下
            destPartRects[8] = new Rectangle(rect.Right - info.Padding.Right, rect.Bottom - info.Padding.Bottom, info.Padding.Right, info.Padding.Bottom);

            // All nine pieces are drawn in pixel units; any stretching comes only from the
            // differing source and destination sizes.
            for (int i = 0; i < 9; i++)
            {
                g.DrawImage(image, destPartRects[i], srcPartRects[i], GraphicsUnit.Pixel);
            }
        }
        #endregion
        #region 初始化相关
        private void Init()
        {
            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer puts all drawing in
            // OnPaint on a buffer. Clearing Opaque together with SupportsTransparentBackColor lets
            // the Transparent back colour below take effect.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.Opaque, false);
            base.BackColor = Color.Transparent;
            // Fade settings start as copies of the shared style and are copied again on each
            // StyleChanged.
            _useFade = _style.UseFade;
            _frameCount = _style.FrameCount;
            _fadeInterval = _style.FadeInterval;

            // Subscribing to the static style ties this button's lifetime to it until Dispose
            // unsubscribes.
            _style.StyleChanged += new EventHandler(Style_StyleChanged);
            _style.ColorChanged += new EventHandler(Style_ColorChanged);
            CalcLayerBounds();
        }
        #endregion

        #region 样式
        private void FadeManagerCompleted(object sender, EventArgs e)
        {
            this.Invalidate();
        }
        private void FadeManagerUpdate(object sender, EventArgs e)
        {
            // Update frames are drawn through CreateGraphics outside the normal paint, so a button
            // without a handle or not visible is skipped.
            if (this.IsHandleCreated && this.Visible)
            {
                Rectangle rect = this.ClientRectangle;
                using (Graphics g = this.CreateGraphics())
                {
                    using (BufferedGraphics bg = BufferedGraphicsManager.Current.Allocate(g, rect))
                    {
                        bg.Graphics.DrawImageUnscaled(_fadeManager.NormalBitmap, 0, 0);
                        // The Normal snapshot is drawn opaque, then Hover on top with opacity
                        // CurrentFrame / FrameCount; frame 3 of 10 gives 0.3. The BufferedGraphics
                        // renders the finished frame to the screen in one step.
                        DrawHelper.DrawAlphaImage(bg.Graphics, rect, _fadeManager.HoverBitmap, ((float)_fadeManager.CurrentFrame) / _fadeManager.FrameCount);
                        bg.Render();
                    }
                }
            }
        }
        private void Style_ColorChanged(object sender, EventArgs e)
        {
            // A colour change only repaints; layer bounds are not recomputed here.
            this.Refresh();
        }
        private void Style_StyleChanged(object sender, EventArgs e)
        {
            _useFade = _style.UseFade;
            // FadeInterval and FrameCount go through their setters, which also pass the values to
            // the fade manager, while UseFade is stored as a plain field.
            FadeInterval = _style.FadeInterval;
            FrameCount = _style.FrameCount;
            CalcLayerBounds();
            this.Refresh();
        }
        #endregion
        #region 水平垂直层相关
        private void CalcLayerBounds()
        {
            // The Color and BackImage themes reuse the existing lists, clearing and refilling them
            // for the current client rectangle; the Images theme drops both maps.
            if (_style.ThemeStyle != Forms.ControlStyle.ThemeStyle.Images)
            {
                foreach (IList<Rectangle> item in HorizontalLayerBounds.Values)
                {
                    item.Clear();
                }
                foreach (IList<Rectangle> item in VerticalLayerBounds.Values)
                {
                    item.Clear();
                }
                ButtonExColorBackgroundElement element = _style.ColorBack;
                Rectangle clientRect = this.ClientRectangle;
                // Each state's layer definitions are turned into rectangles for the whole client
                // area, in the 0 to 3 order DrawColorStyle indexes.
                LayerHelper.CalcHorizontalLayerBounds(clientRect, element.Normal.HorizontalLayers, HorizontalLayerBounds[0]);
                LayerHelper.CalcHorizontalLayerBounds(clientRect, element.Hover.HorizontalLayers, HorizontalLayerBounds[1]);
                LayerHelper.CalcHorizontalLayerBounds(clientRect, element.Pressed.HorizontalLayers, HorizontalLayerBounds[2]);
                LayerHelper.CalcHorizontalLayerBounds(clientRect, element.Disabled.HorizontalLayers, HorizontalLayerBounds[3]);

                LayerHelper.CalcVerticalLayerBounds(clientRect, element.Normal.VerticalLayers, VerticalLayerBounds[0]);
                LayerHelper.CalcVerticalLayerBounds(clientRect, element.Hover.VerticalLayers, VerticalLayerBounds[1]);
                LayerHelper.CalcVerticalLayerBounds(clientRect, element.Pressed.VerticalLayers, VerticalLayerBounds[2]);
                LayerHelper.CalcVerticalLayerBounds(clientRect, element.Disabled.VerticalLayers, VerticalLayerBounds[3]);
            }
            else
            {
                // After this the fields are null, and the next access through
                // HorizontalLayerBounds or VerticalLayerBounds recreates four empty lists.
                ClearLayerBounds();
            }
        }
        private void ClearLayerBounds()
        {
            if (_horizontalLayerBounds != null)
            {
                _horizontalLayerBounds.Clear();
                _horizontalLayerBounds = null;
            }
            if (_verticalLayerBounds != null)
            {
                _verticalLayerBounds.Clear();
                _verticalLayerBounds = null;
            }
        }
        #endregion
        #region 文本图像布局
        private void CalcRects(out Rectangle imageRect, out Rectangle textRect)
        {
            imageRect = Rectangle.Empty;
            textRect = Rectangle.Empty;
            bool haveImage = Image != null;
            bool haveText = Text.Length != 0;
            // With neither image nor text, both rectangles stay empty.
            if (!haveImage && !haveText) return;
            switch (ImageAlign)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.TopCenter:
                case ContentAlignment.TopRight:
                    if (haveImage)
                    {
                        imageRect.Y = Space;
                        // In the Top group the image is centred horizontally whenever it fits with
                        // the margins, whatever the Left, Center or Right part of ImageAlign;
                        // otherwise it is squeezed to the width minus both margins.
                        if(Width>Image.Width+2*Space)
                        {
                            imageRect.X = (Width - Image.Width) / 2;
                            imageRect.Width = Image.Width;
                        }
                        else
                        {
                            imageRect.X = Space;
                            imageRect.Width = Width - 2 * Space;
                        }

                        if (Height > Image.Height + 2 * Space)
                            imageRect.Height = Image.Height;
                        else
                            imageRect.Height = Height - 2 * Space;
                    }
                    if (haveText)
                    {
                        if (haveImage)
                        {
                            textRect.X = Space;
                            // Text fills the space under the image, one margin below it and one
                            // above the bottom edge.
                            textRect.Y = imageRect.Bottom + Space;
                            textRect.Width = Width - 2 * Space;
                            textRect.Height = Height - imageRect.Bottom - 2 * Space;
                        }
                        else
                        {
                            textRect.X = Space;
                            textRect.Y = Space;
                            textRect.Width = Width - 2 * Space;
                            textRect.Height = Height - 2 * Space;
                        }
                    }
                    break;
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.MiddleCenter:
                    // MiddleLeft and MiddleCenter both put the image at the left margin, centred
                    // vertically when it fits.
                    if (haveImage)
                    {
                        imageRect.X = Space;
                        if (Width > Image.Width + 2 * Space)
                            imageRect.Width = Image.Width;
                        else
                            imageRect.Width = Width - 2 * Space;
                        if (Height > Image.Height + 2 * Space)
                        {
                            imageRect.Y = (Height - Image.Height) / 2;
                            imageRect.Height = Image.Height;
                        }
                        else
                        {
                            imageRect.Y = Space;
                            imageRect.Height = Height - 2 * Space;
                        }
                    }
                    if (haveText)
                    {
                        if (haveImage)
                        {
                            // With a 75 by 26 button and a 16 by 16 image, the image sits at (3,
                            // 5, 16, 16), so the text gets x 22, y 3, width 75 - 19 - 6 = 50 and
                            // height 20.
                            textRect.X = imageRect.Right + Space;
                            textRect.Y = Space;
                            textRect.Width = Width - imageRect.Right - 2 * Space;
                            textRect.Height = Height - 2 * Space;
                        }
                        else
                        {
                            textRect.X = Space;
                            textRect.Y = Space;
                            textRect.Width = Width - 2 * Space;
                            textRect.Height = Height - 2 * Space;
                        }
                    }
                    break;
                case ContentAlignment.MiddleRight:
                    if (haveImage)
                    {
                        // The image is placed one margin from the right edge using its own width,
                        // and the text takes what is left of it.
                        imageRect.X = Width - Image.Width - Space;
                        if (Width > Image.Width + 2 * Space)
                            imageRect.Width = Image.Width;
                        else
                            imageRect.Width = Width - 2 * Space;
                        if (Height > Image.Height + 2 * Space)
                        {
                            imageRect.Y = (Height - Image.Height) / 2;
                            imageRect.Height = Image.Height;
                        }
                        else
                        {
                            imageRect.Y = Space;
                            imageRect.Height = Height - 2 * Space;
                        }
                    }
                    if (haveText)
                    {
                        if (haveImage)
                        {
                            textRect.X = Space;
                            textRect.Y = Space;
                            // The text ends one margin before the image; with Width 75 and a
                            // 16-pixel image, X is 56, so the text width is 50.
                            textRect.Width = imageRect.X - 2 * Space;
                            textRect.Height = Height - 2 * Space;
                        }
                        else
                        {
                            textRect.X = Space;
                            textRect.Y = Space;
                            textRect.Width = Width - 2 * Space;
                            textRect.Height = Height - 2 * Space;
                        }
                    }
                    break;
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    if (haveImage)
                    {
                        if (Width > Image.Width + 2 * Space)
                        {
                            imageRect.X = (Width - Image.Width) / 2;
                            imageRect.Width = Image.Width;
                        }
                        else
                        {
                            imageRect.X = Space;
                            imageRect.Width = Width - 2 * Space;
                        }

                        if (Height > Image.Height + 2 * Space)
                        {
                            // In the Bottom group the image sits one margin above the bottom edge
                            // when it fits, and the text fills the space above it.
                            imageRect.Y = Height - Image.Height - Space;
                            imageRect.Height = Image.Height;
                        }
                        else
                        {
                            imageRect.Y = Space;
                            imageRect.Height = Height - 2 * Space;
                        }
                    }
                    if (haveText)
                    {
                        if (haveImage)
                        {
                            textRect.X = Space;
                            textRect.Y = Space;
                            textRect.Width = Width - 2 * Space;
                            // The text height runs from the top margin down to one margin above
                            // the image.
                            textRect.Height = imageRect.Top - Space;
                        }
                        else
                        {
                            textRect.X = Space;
                            textRect.Y = Space;
                            textRect.Width = Width - 2 * Space;
                            textRect.Height = Height - 2 * Space;
                        }
                    }
                    break;
            }
            // Only the text rectangle is clamped. For a 26-pixel-high button with a 24-pixel Top
            // image, the image gets height 20 ending at 23, so the text height would be 26 - 23 -
            // 6 = -3 and becomes 0.
            if (textRect.Width < 0) textRect.Width = 0;
            if (textRect.Height < 0) textRect.Height = 0;
        }
        #endregion

        #endregion
    }
}
