/*
 * Draws backgrounds, borders, text and images with GDI+ for the UI controls and forms. Background
 * routines paint in a fixed order: a solid base colour, then a layer or gradient over it, then an
 * outer border, then an optional inner border one pixel in. Rounded variants build a GraphicsPath
 * with GraphicsPathHelper.CreatePath, and the two rounded DrawBackgroundAndBorder overloads hand
 * RoundStyle.None to their rectangle siblings. Image routines centre, crop, tile, stretch, zoom,
 * colour-key or fade an image. Background-image routines first ask
 * CalculateBackgroundImageRectangle where the image lands, then draw it and, for forms, fade its
 * edges into the back colour. Brushes, pens, paths and attributes are created and disposed inside
 * each call; GetStretchBitmap alone returns a new bitmap that the caller owns.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using Telverel.UI.Drawing.TextEffects;
using Telverel.UI.Forms.ControlStyle;
using Telverel.UI.Logging;

namespace Telverel.UI.Forms.Utils
{
    /// <summary>
    /// 提供GDI+绘图的辅助类。
    /// </summary>
    public static class DrawHelper
    {
        /// <summary>
        /// 绘制<see cref="ColorBackgroundElement"/>样式的背景。
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="bounds">要绘制的目标区域。</param>
        /// <param name="roundStyle">圆角样式。</param>
        /// <param name="radius">半径。</param>
        /// <param name="back"><see cref="ColorBackgroundElement"/>样式背景。</param>
        /// <param name="horizontalLayerBounds">水平方向图层集合的绘制矩形。</param>
        /// <param name="verticalLayerBounds">垂直方向图层集合的绘制矩形。</param>
        public static void DrawColorBackgroundElement(Graphics g, Rectangle bounds, RoundStyle roundStyle, int radius, ColorBackgroundElement back, IList<Rectangle> horizontalLayerBounds, IList<Rectangle> verticalLayerBounds)
        {
            // Unpacks the element's base colour and its two layer collections and forwards them
            // together with the caller's rectangles. DrawLayers reads the rectangle lists by the
            // same index as the layers, so each list needs at least as many entries as its layer
            // collection.
            DrawColorBackgroundElement(g, bounds, roundStyle, radius, back.BaseColor, back.HorizontalLayers, back.VerticalLayers, horizontalLayerBounds, verticalLayerBounds);
        }

        /// <summary>
        /// 绘制<see cref="ColorBackgroundElement"/>样式的背景。
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="bounds">要绘制的目标区域。</param>
        /// <param name="roundStyle">圆角样式。</param>
        /// <param name="radius">半径。</param>
        /// <param name="backColor">颜色。</param>
        /// <param name="horizontalLayers">水平方向图层集合。</param>
        /// <param name="verticalLayers">垂直方向图层集合。</param>
        /// <param name="horizontalLayerBounds">水平方向图层集合的绘制矩形。</param>
        /// <param name="verticalLayerBounds">垂直方向图层集合的绘制矩形。</param>
        public static void DrawColorBackgroundElement(Graphics g, Rectangle bounds, RoundStyle roundStyle, int radius, Color backColor, Layers horizontalLayers, Layers verticalLayers, IList<Rectangle> horizontalLayerBounds, IList<Rectangle> verticalLayerBounds)
        {
            // These checks run only in debug builds. DrawLayers enumerates both collections in
            // every case, so callers must pass non-null collections, even if they are empty.
            Debug.Assert(horizontalLayers != null);
            Debug.Assert(verticalLayers != null);

            // A zero width or height has nothing to paint, so the method returns before it creates
            // any brush or path.
            if (bounds.Width == 0 || bounds.Height == 0)
                return;

            // Square corners set no clip. The base fill and every layer rectangle go straight onto
            // the surface, so layer rectangles that reach past bounds are not trimmed in this
            // branch.
            if (roundStyle == RoundStyle.None)
            {
                using (var backBrush = new SolidBrush(backColor))
                {
                    g.FillRectangle(backBrush, bounds);
                }

                DrawLayers(g, horizontalLayers, verticalLayers, horizontalLayerBounds, verticalLayerBounds);
            }
            else
            {
                // The rounded path is used twice: once to fill the base colour and once as the
                // clip for the layers. It is disposed only after the clip has been restored.
                using (var path = GraphicsPathHelper.CreatePath(bounds, radius, roundStyle, true))
                {
                    using (var backBrush = new SolidBrush(backColor))
                    {
                        g.FillPath(backBrush, path);
                    }

                    // Saving the state before SetClip with Replace lets Restore bring back the
                    // caller's own clip. Without it, the rounded path would stay the clip for all
                    // later drawing on g.
                    GraphicsState state = g.Save();
                    g.SetClip(path, CombineMode.Replace);

                    // The finally block restores the clip even when a layer fill throws, so later
                    // painting on the same Graphics is not confined to this path.
                    try
                    {
                        DrawLayers(g, horizontalLayers, verticalLayers, horizontalLayerBounds, verticalLayerBounds);
                    }
                    finally
                    {
                        g.Restore(state);
                    }
                }
            }
        }

        #region 绘制文本的方法

        /// <summary>
        /// 绘制<see cref="TextElement"/>文本效果
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="textRect">文本矩阵。</param>
        /// <param name="text">文本。</param>
        /// <param name="font">要绘制的文本的字体。</param>
        /// <param name="textAlign">包含文本对齐方式的 <see cref="ContentAlignment"/> 值。</param>
        /// <param name="useMnemonic">如果应将包含与号 (&amp;) 的字符串解释为助记键，则为 true；否则为 false。</param>
        /// <param name="textElement"><see cref="TextElement"/>样式文本。</param>
        public static void DrawTextElement(Graphics g, Rectangle textRect, string text, Font font, ContentAlignment textAlign, bool useMnemonic, TextElement textElement)
        {
            //NOTE: 某些情况下GDI+会因为文本矩阵为空而抛出异常
            if (text.Length > 0 && textRect.Width != 0 && textRect.Height != 0)
            {
                // The format starts from the alignment and then becomes a single unwrapped line
                // that ends in an ellipsis when the text overflows textRect.
                using (StringFormat format = TextFormatHelper.StringFormatForAlignment(textAlign))
                {
                    // This is an assignment, not an OR, so it replaces any format flags set by
                    // StringFormatForAlignment. LineLimit keeps a partly visible line from being
                    // drawn.
                    format.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit;
                    format.Trimming = StringTrimming.EllipsisCharacter;

                    // With Show, an ampersand underlines the next character instead of being
                    // drawn. When useMnemonic is false, the HotkeyPrefix that came from
                    // StringFormatForAlignment is kept.
                    if (useMnemonic)
                        format.HotkeyPrefix = HotkeyPrefix.Show;

                    // Without a shadow, the text goes through DrawString with enable set to true,
                    // so it is never drawn in the disabled style. With a shadow, DrawGlowString
                    // draws it with ShadowColor as the glow colour and a fixed glow thickness of
                    // 6.
                    if (!textElement.DrawShadow)
                        DrawString(g, text, textRect, font, textElement.Color, format, true);
                    else
                        DrawGlowString(g, textRect, text, font, textElement.Color, format, textElement.ShadowColor, 6);
                }
            }
        }

        #endregion

        #region 绘制背景和边框的方法

        /// <summary>
        /// 绘制背景和边框
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="bounds">要绘制的区域。</param>
        /// <param name="baseColor">背景颜色。</param>
        /// <param name="borderColor">外边框颜色。</param>
        /// <param name="innerBorderColor">内边框颜色。</param>
        /// <param name="layer">图层。</param>
        /// <param name="drawInnerBorder">绘制内边框。</param>
        public static void DrawBackgroundAndBorder(Graphics g, Rectangle bounds, Color baseColor,
            Color borderColor, Color innerBorderColor, LayerBase layer, bool drawInnerBorder)
        {
            if (bounds.Width == 0 || bounds.Height == 0)
                return;

            // A later layer with a translucent colour lets this base colour show through. An
            // opaque layer hides it completely.
            using (var backBrush = new SolidBrush(baseColor))
            {
                g.FillRectangle(backBrush, bounds);
            }

            // Only the Solid and LinearGradient layer types paint anything; any other Type leaves
            // just the base colour. The as-cast result is used without a null check, so a layer's
            // Type must match its concrete class.
            switch (layer.Type)
            {
                case LayerType.Solid:
                    var solidLayer = layer as SolidLayer;
                    var solidBack = new SolidBrush(solidLayer.Color);
                    try
                    {
                        g.FillRectangle(solidBack, bounds);
                    }
                    finally
                    {
                        solidBack.Dispose();
                    }

                    break;
                case LayerType.LinearGradient:
                    var linearLayer = layer as LinearGradientLayer;
                    // The brush is sized to bounds, so the gradient runs edge to edge across the
                    // filled rectangle at Angle, measured clockwise from the x-axis. A null Blend
                    // keeps the brush's default even two-colour blend.
                    var linearBack = new LinearGradientBrush(bounds, linearLayer.BeginColor, linearLayer.EndColor, linearLayer.Angle);
                    try
                    {
                        if (linearLayer.Blend != null)
                            linearBack.Blend = linearLayer.Blend;

                        g.FillRectangle(linearBack, bounds);
                    }
                    finally
                    {
                        linearBack.Dispose();
                    }

                    break;
            }

            var borderPen = new Pen(borderColor);
            try
            {
                // A one-pixel pen on DrawRectangle covers X through X+Width and Y through
                // Y+Height. For bounds (0,0,10,10), the fill covers pixels 0–9, while the outline
                // sits on columns and rows 0 and 10, one pixel past the fill on the right and
                // bottom.
                g.DrawRectangle(borderPen, bounds);
            }
            finally
            {
                borderPen.Dispose();
            }

            if (!drawInnerBorder)
                return;

            // Shrinking by one pixel on each side puts the inner border just inside the outer one:
            // (0,0,10,10) becomes (1,1,8,8). Rectangle is a struct passed by value, so the
            // caller's rectangle does not change.
            bounds.Inflate(-1, -1);

            var innerBorderPen = new Pen(innerBorderColor);
            try
            {
                g.DrawRectangle(innerBorderPen, bounds);
            }
            finally
            {
                innerBorderPen.Dispose();
            }
        }

        /// <summary>
        /// 绘制背景和边框
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="bounds">要绘制的区域。</param>
        /// <param name="roundStyle">圆角样式。</param>
        /// <param name="radius">半径。</param>
        /// <param name="baseColor">背景颜色。</param>
        /// <param name="borderColor">外边框颜色。</param>
        /// <param name="innerBorderColor">内边框颜色。</param>
        /// <param name="layer">图层。</param>
        /// <param name="drawInnerBorder">绘制内边框。</param>
        public static void DrawBackgroundAndBorder(Graphics g, Rectangle bounds, RoundStyle roundStyle, int radius, Color baseColor, Color borderColor, Color innerBorderColor, LayerBase layer, bool drawInnerBorder)
        {
            if (bounds.Width == 0 || bounds.Height == 0)
                return;

            // Square corners go to the rectangle-based overload above, which does its own fills
            // and borders.
            if (roundStyle == RoundStyle.None)
            {
                DrawBackgroundAndBorder(g, bounds, baseColor, borderColor, innerBorderColor, layer, drawInnerBorder);
                // This return is needed because the inner-border block below sits outside the
                // if/else. Falling through would draw a second, path-based inner border over the
                // one just drawn.
                return;
            }
            else
            {
                // One outline path is shared by the base fill, the layer fill and the outer
                // border, so all three follow the same rounded edge.
                using (var path = GraphicsPathHelper.CreatePath(bounds, radius, roundStyle, false))
                {
                    using (var backBrush = new SolidBrush(baseColor))
                    {
                        g.FillPath(backBrush, path);
                    }

                    switch (layer.Type)
                    {
                        case LayerType.Solid:
                            var solidLayer = layer as SolidLayer;
                            var solidBack = new SolidBrush(solidLayer.Color);
                            try
                            {
                                g.FillPath(solidBack, path);
                            }
                            finally
                            {
                                solidBack.Dispose();
                            }

                            break;
                        case LayerType.LinearGradient:
                            var linearLayer = layer as LinearGradientLayer;
                            // The gradient is sized to bounds, not to the path. Its colours start
                            // and end at the rectangle's edges, and FillPath limits the visible
                            // part to the rounded shape.
                            var linearBack = new LinearGradientBrush(bounds, linearLayer.BeginColor, linearLayer.EndColor, linearLayer.Angle);
                            try
                            {
                                if (linearLayer.Blend != null)
                                    linearBack.Blend = linearLayer.Blend;

                                g.FillPath(linearBack, path);
                            }
                            finally
                            {
                                linearBack.Dispose();
                            }

                            break;
                    }

                    var borderPen = new Pen(borderColor);
                    try
                    {
                        g.DrawPath(borderPen, path);
                    }
                    finally
                    {
                        borderPen.Dispose();
                    }
                }
            }

            if (drawInnerBorder)
            {
                // The inner border is a new path built from bounds shrunk by one pixel, with the
                // same radius, so it runs one pixel inside the outer outline. It is built after
                // the outer path has been disposed.
                bounds.Inflate(-1, -1);
                GraphicsPath innerPath = GraphicsPathHelper.CreatePath(bounds, radius, roundStyle, false);
                try
                {
                    var innerBorderPen = new Pen(innerBorderColor);
                    try
                    {
                        g.DrawPath(innerBorderPen, innerPath);
                    }
                    finally
                    {
                        innerBorderPen.Dispose();
                    }
                }
                finally
                {
                    innerPath.Dispose();
                }
            }
        }

        /// <summary>
        /// 绘制背景
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="bounds">要绘制的区域。</param>
        /// <param name="baseColor">背景颜色。</param>
        /// <param name="beginColor">渐变色的起始颜色。</param>
        /// <param name="endColor">渐变色的结束颜色。</param>
        /// <param name="angle">渐变色的角度。</param>
        /// <param name="blend">渐变色的混合插值。</param>
        public static void DrawBackground(Graphics g, Rectangle bounds, Color baseColor, Color beginColor, Color endColor, float angle, Blend blend)
        {
            // The base colour is painted first and the gradient over it. With opaque begin and end
            // colours, the base colour is fully hidden; it shows only where the gradient colours
            // have transparency.
            if (bounds.Width == 0 || bounds.Height == 0)
                return;

            using (var backBrush = new SolidBrush(baseColor))
            {
                g.FillRectangle(backBrush, bounds);
            }

            using (var linearBack = new LinearGradientBrush(bounds, beginColor, endColor, angle))
            {
                if (blend != null)
                    linearBack.Blend = blend;

                g.FillRectangle(linearBack, bounds);
            }
        }

        /// <summary>
        /// 绘制背景
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="bounds">要绘制的区域。</param>
        /// <param name="roundStyle">圆角样式。</param>
        /// <param name="radius">半径。</param>
        /// <param name="baseColor">背景颜色。</param>
        /// <param name="beginColor">渐变色的起始颜色。</param>
        /// <param name="endColor">渐变色的结束颜色。</param>
        /// <param name="angle">渐变色的角度。</param>
        /// <param name="blend">渐变色的混合插值。</param>
        public static void DrawBackground(Graphics g, Rectangle bounds, RoundStyle roundStyle, int radius, Color baseColor, Color beginColor, Color endColor, float angle, Blend blend)
        {
            if (bounds.Width == 0 || bounds.Height == 0)
                return;

            // This overload has no square-corner shortcut. Every RoundStyle, None included, goes
            // through GraphicsPathHelper.CreatePath and FillPath.
            using (var path = GraphicsPathHelper.CreatePath(bounds, radius, roundStyle, false))
            {
                using (var backBrush = new SolidBrush(baseColor))
                {
                    g.FillPath(backBrush, path);
                }

                // The gradient spans the whole bounds rectangle, and FillPath keeps only the part
                // inside the rounded shape.
                using (var linearBack = new LinearGradientBrush(bounds, beginColor, endColor, angle))
                {
                    if (blend != null)
                        linearBack.Blend = blend;

                    g.FillPath(linearBack, path);
                }
            }
        }

        /// <summary>
        /// 绘制背景和边框
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="bounds">要绘制的区域。</param>
        /// <param name="baseColor">背景颜色。</param>
        /// <param name="borderColor">外边框颜色。</param>
        /// <param name="innerBorderColor">内边框颜色。</param>
        /// <param name="beginColor">渐变色的起始颜色。</param>
        /// <param name="endColor">渐变色的结束颜色。</param>
        /// <param name="angle">渐变色的角度。</param>
        /// <param name="blend">渐变色的混合插值。</param>
        /// <param name="drawInnerBorder">绘制内边框。</param>
        public static void DrawBackgroundAndBorder(Graphics g, Rectangle bounds, Color baseColor,
            Color borderColor, Color innerBorderColor, Color beginColor, Color endColor, float angle,
            Blend blend, bool drawInnerBorder)
        {
            // Zero width or height returns before anything is drawn, including the borders.
            if (bounds.Width == 0 || bounds.Height == 0)
                return;

            using (var backBrush = new SolidBrush(baseColor))
            {
                g.FillRectangle(backBrush, bounds);
            }

            using (var linearBack = new LinearGradientBrush(bounds, beginColor, endColor, angle))
            {
                if (blend != null)
                    linearBack.Blend = blend;

                g.FillRectangle(linearBack, bounds);
            }

            // This follows the same one-pixel rules as the layer-based overload: the outline
            // reaches one pixel past the fill on the right and bottom, and the inner border is
            // drawn on bounds shrunk by one pixel.
            using (var borderPen = new Pen(borderColor))
            {
                g.DrawRectangle(borderPen, bounds);
            }

            if (!drawInnerBorder)
                return;

            bounds.Inflate(-1, -1);

            using (var innerBorderPen = new Pen(innerBorderColor))
            {
                g.DrawRectangle(innerBorderPen, bounds);
            }
        }

        /// <summary>
        /// 绘制背景和边框
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="bounds">要绘制的区域。</param>
        /// <param name="roundStyle">圆角样式。</param>
        /// <param name="radius">半径。</param>
        /// <param name="baseColor">背景颜色。</param>
        /// <param name="borderColor">外边框颜色。</param>
        /// <param name="innerBorderColor">内边框颜色。</param>
        /// <param name="beginColor">渐变色的起始颜色。</param>
        /// <param name="endColor">渐变色的结束颜色。</param>
        /// <param name="angle">渐变色的角度。</param>
        /// <param name="blend">渐变色的混合插值。</param>
        /// <param name="drawInnerBorder">绘制内边框。</param>
        public static void DrawBackgroundAndBorder(Graphics g, Rectangle bounds, RoundStyle roundStyle, int radius, Color baseColor, Color borderColor, Color innerBorderColor, Color beginColor, Color endColor, float angle, Blend blend, bool drawInnerBorder)
        {
            if (bounds.Width == 0 || bounds.Height == 0)
                return;

            // Square corners go to the gradient rectangle overload. Here the inner-border block
            // sits inside the else branch, so no early return is needed to avoid drawing it twice.
            if (roundStyle == RoundStyle.None)
            {
                DrawBackgroundAndBorder(g, bounds, baseColor, borderColor, innerBorderColor, beginColor, endColor, angle, blend, drawInnerBorder);
            }
            else
            {
                using (var path = GraphicsPathHelper.CreatePath(bounds, radius, roundStyle, false))
                {
                    using (var backBrush = new SolidBrush(baseColor))
                    {
                        g.FillPath(backBrush, path);
                    }

                    // The gradient spans bounds, and FillPath keeps only the part inside the
                    // rounded outline. A null blend keeps the default two-colour blend.
                    using (var linearBack = new LinearGradientBrush(bounds, beginColor, endColor, angle))
                    {
                        if (blend != null)
                            linearBack.Blend = blend;

                        g.FillPath(linearBack, path);
                    }

                    using (var borderPen = new Pen(borderColor))
                    {
                        g.DrawPath(borderPen, path);
                    }
                }

                if (drawInnerBorder)
                {
                    // The inner path comes from bounds shrunk by one pixel on each side, with the
                    // same radius and style as the outer path.
                    bounds.Inflate(-1, -1);
                    using (var innerPath = GraphicsPathHelper.CreatePath(bounds, radius, roundStyle, false))
                    {
                        using (var innerBorderPen = new Pen(innerBorderColor))
                        {
                            g.DrawPath(innerBorderPen, innerPath);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 绘制边框
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="bounds">要绘制的区域。</param>
        /// <param name="roundStyle">圆角样式。</param>
        /// <param name="radius">半径。</param>
        /// <param name="borderColor">外边框颜色。</param>
        /// <param name="innerBorderColor">内边框颜色。</param>
        /// <param name="drawInnerBorder">绘制内边框。</param>
        public static void DrawBorder(Graphics g, Rectangle bounds, RoundStyle roundStyle, int radius,
            Color borderColor, Color innerBorderColor, bool drawInnerBorder)
        {
            // There is no empty-bounds check here. The path is built from bounds as given, and
            // RoundStyle.None also goes through CreatePath instead of DrawRectangle.
            using (var path = GraphicsPathHelper.CreatePath(bounds, radius, roundStyle, false))
            {
                using (var borderPen = new Pen(borderColor))
                {
                    g.DrawPath(borderPen, path);
                }
            }

            if (drawInnerBorder)
            {
                // Inflate changes only this method's copy of bounds: (0,0,10,10) becomes (1,1,8,8)
                // for the inner outline.
                bounds.Inflate(-1, -1);
                using (var innerPath = GraphicsPathHelper.CreatePath(bounds, radius, roundStyle, false))
                {
                    using (var innerBorderPen = new Pen(innerBorderColor))
                    {
                        g.DrawPath(innerBorderPen, innerPath);
                    }
                }
            }
        }
        #endregion

        #region 绘制文本的方法

        /// <summary>
        /// 绘制字符串。
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="text">要绘制的字符串。</param>
        /// <param name="font">绘制 <paramref name="text"/> 时使用的 <see cref="System.Drawing.Font"/>对象。</param>
        /// <param name="foreColor">字符串颜色。</param>
        /// <param name="bounds">绘制字符串时的矩形区域。</param>
        /// <param name="format">绘制字符串时的 <see cref="StringFormat"/>对象。</param>
        /// <param name="enable">标识被绘制对象是否处于激活状态。</param>
        public static void DrawString(Graphics g, string text, Rectangle bounds, Font font, Color foreColor, StringFormat format, bool enable)
        {
            // Enabled text is drawn by GDI+ Graphics.DrawString with a temporary solid brush.
            // Disabled text goes to ControlPaint.DrawStringDisabled, which draws it in the
            // disabled style based on foreColor.
            if (enable)
            {
                using (Brush brush = new SolidBrush(foreColor))
                {
                    g.DrawString(text, font, brush, bounds, format);
                }
            }
            else
            {
                ControlPaint.DrawStringDisabled(g, text, font, foreColor, bounds, format);
            }
        }

        /// <summary>
        /// 绘制字符串。
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="text">要绘制的字符串。</param>
        /// <param name="font">绘制 <paramref name="text"/> 时使用的 <see cref="System.Drawing.Font"/>对象。</param>
        /// <param name="foreColor">字符串颜色。</param>
        /// <param name="bounds">绘制字符串时的矩形区域。</param>
        /// <param name="textFormat">一个 <see cref="TextFormatFlags"/>值，用于指定应用于文本的所有格式操作（例如换行、省略号插入和文本布局）。</param>
        /// <param name="enable">标识被绘制对象是否处于激活状态。</param>
        public static void DrawString(Graphics g, string text, Rectangle bounds, Font font, Color foreColor, TextFormatFlags textFormat, bool enable)
        {
            // This overload draws through TextRenderer, which uses GDI instead of GDI+. Layout
            // therefore follows TextFormatFlags rather than a StringFormat, and enable picks
            // between normal and disabled rendering in the same way as the overload above.
            if (enable)
                TextRenderer.DrawText(g, text, font, bounds, foreColor, textFormat);
            else
                ControlPaint.DrawStringDisabled(g, text, font, foreColor, bounds, textFormat);
        }

        /// <summary>
        /// 绘制发光的带阴影的文本。
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="bounds"><paramref name="text"/>文本绘制的区域。</param>
        /// <param name="text">需要绘制的文本内容。</param>
        /// <param name="textFont">文本的字体。</param>
        /// <param name="textColor">文本的颜色。</param>
        /// <param name="format">指定文本布局信息(如对齐、自动换行等)和显示操作(如省略号插入和国家标准 (NATIONAL) 数字替换)的StringFormat对象。</param>
        /// <param name="glowColor">发光反射的颜色。</param>
        /// <param name="glowThickness">发光反射的范围(半径)。</param>
        public static void DrawGlowString(Graphics g, Rectangle bounds, string text, Font textFont, Color textColor, StringFormat format, Color glowColor, int glowThickness)
        {
            // The glow colour, thickness and shadow setting are applied to the OutlineText before
            // its DrawString call. That call receives the font's family, style and size
            // separately, not the Font object.
            using (var outlineText = new OutlineText())
            {
                outlineText.TextGlow(textColor, glowColor, glowThickness);
                outlineText.EnableShadow(false);

                // The SmoothingModeGraphics object is created on g for the outline drawing only
                // and is disposed right after it.
                using (new SmoothingModeGraphics(g))
                {
                    outlineText.DrawString(g, textFont.FontFamily, textFont.Style, textFont.Size, text, bounds, format);
                }
            }
        }
        #endregion

        #region 绘制图像的方法

        /// <summary>
        /// 图像在客户区域内居中显示，
        /// 如果图像大于客户区域，则以图像中心为中心放大图片.
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="bounds">要绘制的区域。</param>
        /// <param name="image">指定要绘制的图像。</param>
        public static void DrawCenterImage(Graphics g, Rectangle bounds, Image image)
        {
            // The source rectangle is the whole image, at the image's own size, from the origin.
            var imageRect = new Rectangle(Point.Empty, image.Size);
            DrawCenterImage(g, bounds, imageRect, image);
        }

        /// <summary>
        /// 图像在客户区域内居中显示，
        /// 如果图像大于客户区域，则以图像中心为中心放大图片.
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="bounds">要绘制的区域。</param>
        /// <param name="imageRect">图片截取区域，精灵图片</param>
        /// <param name="image">指定要绘制的图像。</param>
        public static void DrawCenterImage(Graphics g, Rectangle bounds, Rectangle imageRect, Image image)
        {
            // Each axis is handled on its own. If the image is larger than bounds, the source is
            // cropped around the image's centre; otherwise the destination shrinks to the image
            // size and is centred. For an image 100 wide in bounds 60 wide, srcRect.X increases by
            // 20 and the width becomes 60. For an image 40 wide in bounds 61 wide, destRect.X
            // increases by 10 (integer division) and the width becomes 40. Source and destination
            // sizes end up equal on both axes, so no scaling happens.
            var imageSize = imageRect.Size;
            var destRect = bounds;
            var srcRect = imageRect;

            if (imageSize.Width > bounds.Width)
            {
                srcRect.X += (imageSize.Width - bounds.Width) / 2;
                srcRect.Width = bounds.Width;
            }
            else
            {
                destRect.X += (bounds.Width - imageSize.Width) / 2;
                destRect.Width = imageSize.Width;
            }

            if (imageSize.Height > bounds.Height)
            {
                srcRect.Y += (imageSize.Height - bounds.Height) / 2;
                srcRect.Height = bounds.Height;
            }
            else
            {
                destRect.Y += (bounds.Height - imageSize.Height) / 2;
                destRect.Height = imageSize.Height;
            }

            // srcRect keeps imageRect's offset, so a sprite cell at (32,0) is cropped relative to
            // that cell, not relative to the whole sheet.
            g.DrawImage(image, destRect, srcRect.X, srcRect.Y, srcRect.Width, srcRect.Height, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// 图像在客户区域高度最小值和最大值之间的垂直区域内，进行垂直居中显示。
        /// 如果图像大于区域，则以图像中心为中心放大图片.
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="bounds">要绘制的区域。</param>
        /// <param name="image">指定要绘制的图像。</param>
        public static void DrawVerticalCenterImage(Graphics g, Rectangle bounds, Image image)
        {
            // Tile is the wrap mode used when the caller gives none.
            DrawVerticalCenterImage(g, bounds, image, WrapMode.Tile);
        }

        /// <summary>
        /// 图像在客户区域高度最小值和最大值之间的垂直区域内，进行垂直居中显示。
        /// 如果图像大于区域，则以图像中心为中心放大图片.
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="bounds">要绘制的区域。</param>
        /// <param name="image">指定要绘制的图像。</param>
        /// <param name="warpMode">图像环绕模式。</param>
        public static void DrawVerticalCenterImage(Graphics g, Rectangle bounds, Image image, WrapMode warpMode)
        {
            // Only the vertical axis is centred or cropped. Horizontally, the full image width is
            // mapped onto the full bounds width, so the image is scaled in x whenever the widths
            // differ. For example, a 20x50 image in bounds 100x30 reads source rows 10 to 39 and
            // stretches 20 columns across 100.
            var imgSize = image.Size;
            var destRect = bounds;
            var srcRect = new Rectangle(Point.Empty, imgSize);

            var imgAttr = new ImageAttributes();
            imgAttr.SetWrapMode(warpMode);

            if (imgSize.Height > bounds.Height)
            {
                // This is an assignment, not +=, because srcRect always starts at the image origin
                // here.
                srcRect.Y = (imgSize.Height - bounds.Height) / 2;
                srcRect.Height = bounds.Height;
            }
            else
            {
                destRect.Y += (bounds.Height - imgSize.Height) / 2;
                destRect.Height = imgSize.Height;
            }

            // imgAttr carries the wrap mode for this scaled draw and is disposed after it.
            g.DrawImage(image, destRect, srcRect.X, srcRect.Y, srcRect.Width, srcRect.Height, GraphicsUnit.Pixel, imgAttr);
            imgAttr.Dispose();
        }

        /// <summary>
        /// 直接绘制指定图像的指定部分,
        /// 此方法绘制矩形透明区域通过图像的第一个像素作为透明色.
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="image">要绘制的图像。</param>
        /// <param name="rect">图像绘制的区域。</param>
        /// <param name="makeTransparent">标识是否使图像背景透明。</param>
        public static void DrawImage(Graphics g, Image image, Rectangle rect, bool makeTransparent)
        {
            // The key colour is read from pixel (0,0) of a temporary Bitmap copy, because GetPixel
            // needs a Bitmap. Every pixel with that colour is then keyed out, and the original
            // image, not the copy, is what gets drawn.
            if (makeTransparent)
            {
                using (var bmp = new Bitmap(image))
                {
                    Color clr = bmp.GetPixel(0, 0);
                    DrawTrasparentImage(g, image, rect, clr);
                }
            }
            else
            {
                // Without transparency, the image is drawn unscaled at rect's top-left corner;
                // rect's width and height are not used in this branch.
                g.DrawImageUnscaled(image, rect.Location);
            }
        }

        /// <summary>
        /// 直接绘制指定图像的指定部分,
        /// 此方法绘制矩形透明区域通过图像的第一个像素作为透明色.
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="image">要绘制的图像。</param>
        /// <param name="rect">图像绘制的区域。</param>
        /// <param name="makeTransparent">标识是否使图像背景透明。</param>
        /// <param name="transparentColor">透明色。</param>
        /// <remarks>
        /// 此方法绘制矩形透明区域，将<see cref="ImageAttributes.SetColorKey(Color,Color,ColorAdjustType)"/>
        /// 的第一个参数和第二个参数设为<paramref name="transparentColor"/>，第三个参数设为<see cref="ColorAdjustType.Default"/>
        /// </remarks>
        public static void DrawImage(Graphics g, Image image, Rectangle rect, bool makeTransparent, Color transparentColor)
        {
            // The transparent branch stretches the whole image into rect, while the opaque branch
            // draws it unscaled at rect.Location. The two branches give different sizes whenever
            // rect differs from the image size.
            if (makeTransparent)
                DrawTrasparentImage(g, image, rect, transparentColor);
            else
                g.DrawImageUnscaled(image, rect.Location);
        }

        /// <summary>
        /// 绘制矩形透明图像
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="image">要绘制的透明图像。</param>
        /// <param name="rect">图像绘制的区域。</param>
        /// <param name="transparentColor">透明色。</param>
        /// <remarks>
        /// 此方法绘制矩形透明区域，将<see cref="ImageAttributes.SetColorKey(Color,Color,ColorAdjustType)"/>
        /// 的第一个参数和第二个参数设为<paramref name="transparentColor"/>，第三个参数设为<see cref="ColorAdjustType.Default"/>
        /// </remarks>
        public static void DrawTrasparentImage(Graphics g, Image image, Rectangle rect, Color transparentColor)
        {
            // Any exception from creating the attributes or drawing is logged and swallowed, so
            // the area is left unpainted instead of the exception reaching the caller.
            try
            {
                using (var attr = new ImageAttributes())
                {
                    // Giving the same low and high colour keys out exactly one colour: every pixel
                    // of that colour becomes fully transparent, and the image is scaled from its
                    // full size into rect.
                    attr.SetColorKey(transparentColor, transparentColor);
                    g.DrawImage(image, rect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attr);
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Error("DrawHelper DrawTrasparentImage Methods", ex);
            }
        }

        /// <summary>
        /// 伸展绘制图像,
        /// 此方法绘制矩形透明区域,通过图像的第一个像素作为透明色.
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="bmp">要绘制的图像。</param>
        /// <param name="rect">图像绘制的区域，如果区域比图像大，以平铺的方式绘制。</param>
        /// <param name="makeTransparent">标识是否使图像背景透明。</param>
        /// <param name="transparentColor">透明色。</param>
        public static void DrawStretchBitmap(Graphics g, Bitmap bmp, Rectangle rect, bool makeTransparent, Color transparentColor)
        {
            // makeTransparent chooses between the colour-keyed overload and the plain tiling
            // overload; both tile rather than scale.
            if (makeTransparent)
            {
                DrawStretchBitmap(g, bmp, rect, transparentColor);
            }
            else
            {
                DrawStretchBitmap(g, bmp, rect);
            }
        }

        /// <summary>
        /// 伸展绘制图像
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="bmp">要绘制的图像。</param>
        /// <param name="rect">图像绘制的区域，如果区域比图像大，以平铺的方式绘制。</param>
        public static void DrawStretchBitmap(Graphics g, Bitmap bmp, Rectangle rect)
        {
            // Nothing is drawn for a null bitmap or for a rect without positive width and height.
            // Checking first matters because GetStretchBitmap would otherwise try to create a
            // zero-sized bitmap.
            if (bmp != null && rect.Width > 0 && rect.Height > 0)
            {
                using (Bitmap temp = GetStretchBitmap(bmp, rect))
                {
                    g.DrawImageUnscaled(temp, rect.Location);
                }
            }
        }

        /// <summary>
        /// 伸展绘制图像
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="bmp">要绘制的图像。</param>
        /// <param name="rect">图像绘制的区域，如果区域比图像大，以平铺的方式绘制。</param>
        /// <param name="transParentColor">透明色。</param>
        [SuppressMessage("Microsoft.Performance", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", MessageId = "transformBmp")]
        public static void DrawStretchBitmap(Graphics g, Image bmp, Rectangle rect, Color transParentColor)
        {
            // The colour key is applied before tiling, because GetStretchBitmap applies no colour
            // key itself. The image is first copied into a same-size bitmap with the key colour
            // removed, and only that copy is tiled.
            if (bmp != null && rect.Width > 0 && rect.Height > 0)
            {
                //处理透明图片
                using (var transformBmp = new Bitmap(bmp.Width, bmp.Height))
                {
                    // The copy goes through tempGraphics with attr, so pixels of the key colour
                    // are skipped and keep the new bitmap's initial fully transparent value.
                    using (Graphics tempGraphics = Graphics.FromImage(transformBmp))
                    {
                        using (var attr = new ImageAttributes())
                        {
                            attr.SetColorKey(transParentColor, transParentColor);
                            tempGraphics.DrawImage(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel, attr);
                        }
                    }

                    // The tiled result has rect's size and is drawn unscaled at rect's corner,
                    // then disposed together with the keyed copy.
                    using (Bitmap temp = GetStretchBitmap(transformBmp, rect))
                    {
                        g.DrawImageUnscaled(temp, rect.X, rect.Y);
                    }
                }
            }
        }

        /// <summary>
        /// 获取伸展图像
        /// </summary>
        /// <param name="bmp">转换前的图像。</param>
        /// <param name="rect">图像绘制的区域，如果区域比图像大，以平铺的方式绘制。</param>
        /// <returns>伸展图像。</returns>
        public static Bitmap GetStretchBitmap(Bitmap bmp, Rectangle rect)
        {
            // The caller owns the returned bitmap and must dispose it. Only rect's size is used,
            // not its position, and both dimensions must be positive. The texture repeats bmp from
            // (0,0): a 16x16 bitmap in a 40x20 rect gives two full copies and an 8-pixel partial
            // copy across, then a 4-pixel strip of a second row below. A rect smaller than bmp
            // simply crops it.
            Bitmap temp = new Bitmap(rect.Width, rect.Height);
            using (Graphics g = Graphics.FromImage(temp))
            {
                Rectangle r = new Rectangle(0, 0, bmp.Width, bmp.Height);
                using (Brush b = new TextureBrush(bmp, WrapMode.Tile, r))
                {
                    g.FillRectangle(b, 0, 0, rect.Width, rect.Height);
                }
            }

            return temp;
        }

        /// <summary>
        /// 绘制组件的背景位图
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="backgroundImage">组件的背景位图。</param>
        /// <param name="backColor">控件的背景色</param>
        /// <param name="backgroundImageLayout">设置 <paramref name="backgroundImage"/> 位图布局</param>
        /// <param name="bounds">组件的绘制区域</param>
        /// <param name="clipRect">组件的可视绘制矩形</param>
        public static void DrawBackgroundImage(Graphics g, Image backgroundImage, Color backColor,
            ImageLayout backgroundImageLayout, Rectangle bounds, Rectangle clipRect)
        {
            // The call is forwarded with no scroll offset and a left-to-right layout.
            DrawBackgroundImage(g, backgroundImage, backColor, backgroundImageLayout, bounds, clipRect, Point.Empty, RightToLeft.No);
        }

        /// <summary>
        /// 绘制组件的背景位图
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="backgroundImage">组件的背景位图。</param>
        /// <param name="backColor">控件的背景色</param>
        /// <param name="backgroundImageLayout">设置 <paramref name="backgroundImage"/> 位图布局</param>
        /// <param name="bounds">组件的绘制区域</param>
        /// <param name="clipRect">组件的可视绘制矩形</param>
        /// <param name="scrollOffset">滚动组件的偏移量</param>
        public static void DrawBackgroundImage(Graphics g, Image backgroundImage, Color backColor,
            ImageLayout backgroundImageLayout, Rectangle bounds, Rectangle clipRect, Point scrollOffset)
        {
            // The call is forwarded with a left-to-right layout.
            DrawBackgroundImage(g, backgroundImage, backColor, backgroundImageLayout, bounds, clipRect, scrollOffset, RightToLeft.No);
        }

        /// <summary>
        /// 绘制组件的背景位图
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="backgroundImage">组件的背景位图。</param>
        /// <param name="backColor">控件的背景色</param>
        /// <param name="backgroundImageLayout">设置 <paramref name="backgroundImage"/> 位图布局</param>
        /// <param name="bounds">组件的绘制区域</param>
        /// <param name="clipRect">组件的可视绘制矩形</param>
        /// <param name="scrollOffset">滚动组件的偏移量</param>
        /// <param name="rightToLeft">组件的从右向左方向</param>
        /// <remarks>从右往左参考自 <see cref="Control"/> 类源代码</remarks>
        [SuppressMessage("Microsoft.Security", "CA2202:不要在 IDisposable 对象上多次调用 Dispose 方法")]
        public static void DrawBackgroundImage(Graphics g, Image backgroundImage, Color backColor,
            ImageLayout backgroundImageLayout, Rectangle bounds, Rectangle clipRect, Point scrollOffset,
            RightToLeft rightToLeft)
        {
            // Only g is checked; a null backgroundImage fails later in the brush or DrawImage
            // call.
            if (g == null)
                throw new ArgumentNullException("g");

            // Tile fills only clipRect with a texture anchored at the surface origin, plus
            // scrollOffset when one is given. No back colour is painted first, so transparent
            // parts of the image show whatever was already drawn there.
            if (backgroundImageLayout == ImageLayout.Tile)
            {
                using (var textureBrush = new TextureBrush(backgroundImage, WrapMode.Tile))
                {
                    // The translated matrix is assigned back to the brush so the tile grid moves
                    // with the scroll position.
                    if (scrollOffset != Point.Empty)
                    {
                        Matrix transform = textureBrush.Transform;
                        transform.Translate(scrollOffset.X, scrollOffset.Y);
                        textureBrush.Transform = transform;
                    }

                    g.FillRectangle(textureBrush, clipRect);
                }
            }
            else
            {
                // For the other layouts, imageRect is where the image lands within bounds. With
                // right-to-left and no layout, the image moves to the right edge: clipRect 300
                // wide and an image 100 wide move X by 200.
                Rectangle imageRect = CalculateBackgroundImageRectangle(bounds, backgroundImage, backgroundImageLayout);
                if (rightToLeft == RightToLeft.Yes &&
                    backgroundImageLayout == ImageLayout.None)
                {
                    imageRect.X += (clipRect.Width - imageRect.Width);
                }

                // The back colour fills clipRect first, so areas the image does not cover are
                // still painted.
                using (var backBrush = new SolidBrush(backColor))
                {
                    g.FillRectangle(backBrush, clipRect);
                }

                // If imageRect spills outside clipRect, only the visible part is drawn. If
                // clipRect holds it entirely, the whole image is drawn into imageRect in a single
                // call.
                if (!clipRect.Contains(imageRect))
                {
                    if (backgroundImageLayout == ImageLayout.Stretch ||
                        backgroundImageLayout == ImageLayout.Zoom)
                    {
                        // Stretch and Zoom clip the destination and then draw the whole image into
                        // that smaller rectangle, so the image is scaled into the visible part
                        // rather than cropped.
                        imageRect.Intersect(clipRect);
                        g.DrawImage(backgroundImage, imageRect);
                    }
                    else if (backgroundImageLayout == ImageLayout.None)
                    {
                        // For None, imageRect is moved by clipRect's location and clipped, and the
                        // source starts at the image's top-left with the clipped size. A 500x400
                        // image with clipRect (10,10,300,200) and bounds at (0,0) gives
                        // destination (10,10,300,200) and source (0,0,300,200).
                        imageRect.Offset(clipRect.Location);
                        Rectangle imageDestination = imageRect;
                        imageDestination.Intersect(clipRect);
                        Rectangle imageSource = new Rectangle(
                            Point.Empty, imageDestination.Size);

                        g.DrawImage(backgroundImage, imageDestination, imageSource.X, imageSource.Y,
                            imageSource.Width, imageSource.Height, GraphicsUnit.Pixel);
                    }
                    else
                    {
                        //The image is too large and needs to be cropped.
                        Rectangle imageDestination = imageRect;
                        // The source offset is where the visible part starts inside imageRect. For
                        // a Center layout of a 400x100 image in bounds (0,0,200,100) with clipRect
                        // (100,0,100,100), imageRect is (0,0,400,100), the destination is
                        // (100,0,100,100) and the source is (100,0,100,100).
                        imageDestination.Intersect(clipRect);
                        Rectangle imageSource = new Rectangle(new Point(imageDestination.X - imageRect.X, imageDestination.Y - imageRect.Y), imageDestination.Size);

                        g.DrawImage(backgroundImage, imageDestination, imageSource.X, imageSource.Y,
                            imageSource.Width, imageSource.Height, GraphicsUnit.Pixel);
                    }
                }
                else
                {
                    // The image is scaled from its full size into imageRect. With TileFlipXY,
                    // samples taken beyond the image edges come from mirrored image pixels.
                    using (var wrapMode = new ImageAttributes())
                    {
                        wrapMode.SetWrapMode(WrapMode.TileFlipXY);
                        g.DrawImage(backgroundImage, imageRect, 0, 0, backgroundImage.Width, backgroundImage.Height,
                            GraphicsUnit.Pixel, wrapMode);
                    }
                }
            }
        }

        /// <summary>
        /// 绘制窗体的背景位图
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="backgroundImage">窗体的背景位图。</param>
        /// <param name="backColor">窗体的背景色</param>
        /// <param name="backgroundImageLayout">设置 <paramref name="backgroundImage"/> 位图布局</param>
        /// <param name="bounds">窗体的客户矩形</param>
        public static void DrawFormBackgroundImage(Graphics g, Image backgroundImage, Color backColor,
            BackImageLayout backgroundImageLayout, Rectangle bounds)
        {
            // Tile fills bounds without a back colour and without edge fades. Every other layout
            // paints backColor, draws the image, then fades the image's edges into backColor.
            if (backgroundImageLayout == BackImageLayout.Tile)
            {
                using (var textureBrush = new TextureBrush(backgroundImage, WrapMode.Tile))
                {
                    g.FillRectangle(textureBrush, bounds);
                }
            }
            else
            {
                // The BackImageLayout overload also handles the four corner anchors.
                Rectangle imageRect = CalculateBackgroundImageRectangle(bounds, backgroundImage, backgroundImageLayout);
                using (var backBrush = new SolidBrush(backColor))
                {
                    g.FillRectangle(backBrush, bounds);
                }

                if (backgroundImageLayout == BackImageLayout.Stretch ||
                    backgroundImageLayout == BackImageLayout.Zoom)
                {
                    // Stretch and Zoom scale the whole image into imageRect.
                    g.DrawImage(backgroundImage, imageRect, 0, 0, backgroundImage.Width,
                        backgroundImage.Height, GraphicsUnit.Pixel);
                }

                else if (backgroundImageLayout == BackImageLayout.TopLeft ||
                         backgroundImageLayout == BackImageLayout.Center || 
                         backgroundImageLayout == BackImageLayout.TopRight ||
                         backgroundImageLayout == BackImageLayout.BottomLeft ||
                         backgroundImageLayout == BackImageLayout.BottomRight)
                {
                    // CalculateBackgroundImageRectangle sets imageRect's size to the image's size
                    // for these layouts, so using that size as the source draws the image one to
                    // one.
                    g.DrawImage(backgroundImage, imageRect, 0, 0, imageRect.Width,
                        imageRect.Height, GraphicsUnit.Pixel);
                }

                // Edge fades also run for Stretch and Zoom. With Stretch, imageRect equals bounds,
                // so only the right and bottom checks in DrawFormImageGradient pass, and those
                // strips are drawn.
                DrawFormImageGradient(g, bounds, imageRect, backColor);
            }
        }

        /// <summary>
        /// 绘制透明度图片
        /// </summary>
        /// <param name="g">绘图图面。</param>
        /// <param name="rect">图片绘制范围</param>
        /// <param name="image">要绘制的图片。</param>
        /// <param name="opacity">图片透明度，Value取值范围:[0.0F-1.0F]</param>
        public static void DrawAlphaImage(Graphics g, Rectangle rect, Image image, float opacity)
        {
            using (var attr = new ImageAttributes())
            {
                // The matrix is the identity except the alpha entry, which multiplies each pixel's
                // alpha by opacity and leaves RGB unchanged. An opaque pixel at opacity 0.5 ends
                // up with alpha about 127; opacity 1 draws the image unchanged and 0 hides it.
                float[][] ptsArray ={
								   new float[] {1,0,0,0,0}, 
								   new float[] {0,1,0,0,0}, 
								   new float[] {0,0,1,0,0}, 
								   new float[] {0,0,0,opacity,0}, 
								   new float[] {0,0,0,0,1}
							   };
                ColorMatrix matrix = new ColorMatrix(ptsArray);
                // ColorAdjustType.Bitmap applies the matrix to bitmap drawing. The whole image is
                // scaled to fill rect.
                attr.SetColorMatrix(matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                g.DrawImage(image, rect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attr);
            }
        }

        /// <summary>
        /// Fades the image's edges into backColor with 50-pixel strips. Each strip lies over the
        /// image's own edge, solid backColor at the edge and transparent 50 pixels inward. For
        /// bounds (0,0,800,600) and an image at (200,150,400,300), strips start at X=199, Y=149,
        /// X=550 (51 wide) and Y=400 (51 high).
        /// </summary>
        internal static void DrawFormImageGradient(Graphics g, Rectangle bounds, Rectangle rect, Color backColor)
        {
            Rectangle lineRect = bounds;
            // Alpha 0 keeps backColor's RGB, so the gradient fades only opacity. A transparent
            // black would instead darken the middle of the fade.
            Color endColor = Color.FromArgb(0, backColor);
            float angle = 0;

            // Angle 180 puts the transparent begin colour on the right, inside the image, and
            // solid backColor on the left, at its edge. Angle 270 does the same for the top edge.
            if (rect.X > bounds.X)
            {
                lineRect.X = rect.X - 1;
                lineRect.Y = bounds.Y;
                lineRect.Width = 50;
                lineRect.Height = bounds.Height;
                angle = 180;
                DrawBackGradient(g, lineRect, endColor, backColor, angle);
            }

            if (rect.Y > bounds.Y)
            {
                lineRect.X = bounds.X;
                lineRect.Y = rect.Y - 1;
                lineRect.Width = bounds.Width;
                lineRect.Height = 50;
                angle = 270;
                DrawBackGradient(g, lineRect, endColor, backColor, angle);
            }

            // This test is against bounds.Right, so it passes whenever the image's right edge is
            // less than 50 pixels beyond it. Angle 0 puts solid backColor at the right, at the
            // image's edge, and 90 does the same at the bottom.
            if (bounds.Right > rect.Right - 50)
            {
                lineRect.X = rect.Right - 50;
                lineRect.Y = bounds.Y;
                lineRect.Width = 51;
                lineRect.Height = bounds.Height;
                angle = 0;
                DrawBackGradient(g, lineRect, endColor, backColor, angle);
            }

            if (bounds.Bottom > rect.Bottom - 50)
            {
                lineRect.X = bounds.X;
                lineRect.Y = rect.Bottom - 50;
                lineRect.Width = bounds.Width;
                lineRect.Height = 51;
                angle = 90;
                DrawBackGradient(g, lineRect, endColor, backColor, angle);
            }
        }

        /// <summary>
        /// The brush is built on rect grown by one pixel on each side, and the fill uses the
        /// original rect, so the filled area lies inside the gradient's span rather than on its
        /// boundary, where the brush's tiling can repeat the start colour. For example, rect
        /// (199,0,50,600) gives a brush on (198,-1,52,602).
        /// </summary>
        internal static void DrawBackGradient(Graphics g, Rectangle rect, Color beginColor, Color endColor, float angle)
        {
            rect.Inflate(1, 1);
            using (var backBrush = new LinearGradientBrush(rect, beginColor, endColor, angle))
            {
                rect.Inflate(-1, -1);
                g.FillRectangle(backBrush, rect);
            }
        }

        /// <summary>
        /// Returns where the image lands for a layout. A null image returns bounds unchanged, as
        /// does Tile; None keeps bounds' location with the image's size.
        /// </summary>
        internal static Rectangle CalculateBackgroundImageRectangle(Rectangle bounds, Image backgroundImage, ImageLayout imageLayout)
        {
            Rectangle result = bounds;
            if (backgroundImage != null)
            {
                switch (imageLayout)
                {
                    case ImageLayout.None:
                        result.Size = backgroundImage.Size;
                        return result;
                    case ImageLayout.Tile:
                        return result;

                    // X and Y are computed from bounds' size alone, not offset by bounds.X or
                    // bounds.Y. On an axis where the image is at least as large, the bounds
                    // coordinate is kept. Bounds (0,0,300,200) with a 100x50 image give
                    // (100,75,100,50).
                    case ImageLayout.Center:
                        {
                            result.Size = backgroundImage.Size;
                            Size size = bounds.Size;
                            if (size.Width > result.Width)
                            {
                                result.X = (size.Width - result.Width) / 2;
                            }

                            if (size.Height > result.Height)
                            {
                                result.Y = (size.Height - result.Height) / 2;
                            }

                            return result;
                        }
                    case ImageLayout.Stretch:
                        result.Size = bounds.Size;
                        return result;

                    // Zoom fits the whole image by the smaller of the two scale factors and
                    // centres it on the other axis. For example, bounds 200x100 and an image of
                    // 400x100 give widthRatio = 0.5 and heightRatio = 1. That takes the lower
                    // branch: width 200, height (int)(100*0.5+0.5) = 50, and Y = (100-50)/2 = 25.
                    case ImageLayout.Zoom:
                        {
                            Size size = backgroundImage.Size;
                            float widthRatio = (float)bounds.Width / size.Width;
                            float heightRatio = (float)bounds.Height / size.Height;
                            if (widthRatio >= heightRatio)
                            {
                                result.Height = bounds.Height;
                                result.Width = (int)((size.Width * heightRatio) + 0.5);
                                // The horizontal centring is applied only when bounds.X is not
                                // negative, and it is measured from 0 rather than from bounds.X.
                                if (bounds.X >= 0)
                                {
                                    result.X = (bounds.Width - result.Width) / 2;
                                }

                                return result;
                            }

                            result.Width = bounds.Width;
                            result.Height = (int)((size.Height * widthRatio) + 0.5);
                            if (bounds.Y >= 0)
                            {
                                result.Y = (bounds.Height - result.Height) / 2;
                            }
                        }
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// This follows the same rules as the ImageLayout overload for Tile, Center, Stretch and
        /// Zoom, and adds four corner anchors. TopLeft keeps bounds' location with the image's
        /// size.
        /// </summary>
        internal static Rectangle CalculateBackgroundImageRectangle(Rectangle bounds, Image backgroundImage, BackImageLayout imageLayout)
        {
            Rectangle result = bounds;
            if (backgroundImage != null)
            {
                switch (imageLayout)
                {
                    case BackImageLayout.TopLeft:
                        result.Size = backgroundImage.Size;
                        return result;
                    // The far-edge anchors use bounds' size only. Bounds 800x600 and a 200x100
                    // image give X=600 for TopRight, Y=500 for BottomLeft, and both for
                    // BottomRight. An image larger than bounds gives a negative offset. These
                    // cases break to the final return, which returns the same result.
                    case BackImageLayout.TopRight:
                        result.X = bounds.Width - backgroundImage.Size.Width;
                        result.Size = backgroundImage.Size;
                        break;
                    case BackImageLayout.BottomLeft:
                        result.Y = bounds.Height - backgroundImage.Size.Height;
                        result.Size = backgroundImage.Size;
                        break;
                    case BackImageLayout.BottomRight:
                        result.X = bounds.Width - backgroundImage.Size.Width;
                        result.Y = bounds.Height - backgroundImage.Size.Height;
                        result.Size = backgroundImage.Size;
                        break;
                    case BackImageLayout.Tile:
                        return result;
                    case BackImageLayout.Center:
                        {
                            result.Size = backgroundImage.Size;
                            Size size = bounds.Size;
                            if (size.Width > result.Width)
                            {
                                result.X = (size.Width - result.Width) / 2;
                            }

                            if (size.Height > result.Height)
                            {
                                result.Y = (size.Height - result.Height) / 2;
                            }

                            return result;
                        }
                    case BackImageLayout.Stretch:
                        result.Size = bounds.Size;
                        return result;
                    // This uses the same arithmetic as the ImageLayout Zoom. Bounds 800x600 and a
                    // 400x400 image give widthRatio 2 and heightRatio 1.5, which take the first
                    // branch: height 600, width 600, X=100.
                    case BackImageLayout.Zoom:
                        {
                            Size size = backgroundImage.Size;
                            float widthRatio = (float)bounds.Width / size.Width;
                            float heightRatio = (float)bounds.Height / size.Height;
                            if (widthRatio >= heightRatio)
                            {
                                result.Height = bounds.Height;
                                result.Width = (int)((size.Width * heightRatio) + 0.5);
                                if (bounds.X >= 0)
                                {
                                    result.X = (bounds.Width - result.Width) / 2;
                                }

                                return result;
                            }

                            result.Width = bounds.Width;
                            result.Height = (int)((size.Height * widthRatio) + 0.5);
                            if (bounds.Y >= 0)
                            {
                                result.Y = (bounds.Height - result.Height) / 2;
                            }
                        }
                        break;
                }
            }

            return result;
        }
        #endregion

        /// <summary>
        /// Fills each horizontal layer into the rectangle at the same index in
        /// horizontalLayerBounds, then each vertical layer the same way, so vertical layers paint
        /// over horizontal ones where they overlap. Only the Solid and LinearGradient types paint.
        /// </summary>
        internal static void DrawLayers(Graphics g, Layers horizontalLayers, Layers verticalLayers, IList<Rectangle> horizontalLayerBounds, IList<Rectangle> verticalLayerBounds)
        {
            Rectangle rect;
            int index = 0;

            // Created before both loops and disposed in the finally block, so its lifetime covers
            // both passes even if a fill throws.
            var pixelOffsetMode = new PixelOffsetModeGraphics(g);
            try
            {
                #region Horizontal

                foreach (var layer in horizontalLayers)
                {
                    rect = horizontalLayerBounds[index];
                    // The index advances for every layer, skipped ones included, so each layer
                    // stays paired with the rectangle at its own position.
                    index++;

                    // Horizontal rectangles are skipped only when the width or height is exactly
                    // zero.
                    if (rect.Width == 0 || rect.Height == 0)
                        continue;

                    switch (layer.Type)
                    {
                        case LayerType.Solid:
                            var solidLayer = layer as SolidLayer;
                            var solidBack = new SolidBrush(solidLayer.Color);
                            try
                            {
                                g.FillRectangle(solidBack, rect);
                            }
                            finally
                            {
                                solidBack.Dispose();
                            }

                            break;
                        case LayerType.LinearGradient:
                            var linearLayer = layer as LinearGradientLayer;
                            // The gradient brush is sized to this layer's own rectangle, so each
                            // layer's gradient runs across its own strip, not across the whole
                            // background.
                            var linearBack = new LinearGradientBrush(rect, linearLayer.BeginColor, linearLayer.EndColor, linearLayer.Angle);
                            try
                            {
                                if (linearLayer.Blend != null)
                                    linearBack.Blend = linearLayer.Blend;

                                g.FillRectangle(linearBack, rect);
                            }
                            finally
                            {
                                linearBack.Dispose();
                            }

                            break;
                    }
                }
                #endregion

                #region Vertical

                // The vertical pass starts again at the first entry of verticalLayerBounds.
                index = 0;
                foreach (var layer in verticalLayers)
                {
                    rect = verticalLayerBounds[index];
                    index++;
                    // Vertical rectangles are skipped when the width is zero or the height is zero
                    // or negative.
                    if (rect.Width == 0 || rect.Height <= 0)
                        continue;

                    switch (layer.Type)
                    {
                        case LayerType.Solid:
                            var solidLayer = layer as SolidLayer;
                            var solidBack = new SolidBrush(solidLayer.Color);
                            try
                            {
                                g.FillRectangle(solidBack, rect);
                            }
                            finally
                            {
                                solidBack.Dispose();
                            }

                            break;
                        case LayerType.LinearGradient:
                            var linearLayer = layer as LinearGradientLayer;
                            var linearBack = new LinearGradientBrush(rect, linearLayer.BeginColor, linearLayer.EndColor, linearLayer.Angle);
                            try
                            {
                                if (linearLayer.Blend != null)
                                    linearBack.Blend = linearLayer.Blend;

                                g.FillRectangle(linearBack, rect);
                            }
                            finally
                            {
                                linearBack.Dispose();
                            }

                            break;
                    }
                }
                #endregion
            }
            finally
            {
                pixelOffsetMode.Dispose();
            }
        }
    }
}
