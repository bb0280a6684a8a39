/*
 * Drives a FormWndlessControlManager holding three Recorder controls and checks what reaches each
 * one. Two of the controls share the same bounds, and one of those is hidden. The test covers
 * mouse events, tooltips, hit tests, painting and disposal. The tooltip text is read by reflection
 * from the manager's private _toolTip field.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Telverel.UI.Forms;
using Telverel.UI.Forms.WndlessControls;
using Xunit;

namespace TelverelUI.Tests
{
    public class FormWndlessControlManagerTests
    {
        /// <summary>A caller's own windowless control: it records what reaches it.</summary>
        class Recorder : FormWndlessControl
        {
            /// <summary>
            /// Calls records the order in which the manager called the control.
            /// </summary>
            public readonly List<string> Calls = new List<string>();
            public bool Disposed;

            public override bool MouseDown(MouseEventArgs e) { Calls.Add("down"); return base.MouseDown(e); }
            public override bool MouseMove(MouseEventArgs e) { Calls.Add("move"); return base.MouseMove(e); }
            public override bool MouseUp(MouseEventArgs e) { Calls.Add("up"); return base.MouseUp(e); }
            /// <summary>
            /// Neither override calls base, so the record is all these two do.
            /// </summary>
            public override void MouseLeave(EventArgs e) { Calls.Add("leave"); }
            public override void Dispose() { Disposed = true; }
            /// <summary>
            /// Each visible control paints its bounds red, so pixels show which controls were
            /// painted.
            /// </summary>
            protected override void OnPaint(Graphics g) { g.FillRectangle(Brushes.Red, Bounds); }
        }

        static MouseEventArgs At(int x, int y)
        {
            return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
        }

        static string Tip(FormWndlessControlManager manager, Form form)
        {
            // Reflection reads the field by name, so renaming _toolTip breaks this helper.
            var tip = (ToolTipEx)typeof(FormWndlessControlManager)
                .GetField("_toolTip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(manager);
            // An inactive tooltip counts as no text.
            return tip.Active ? tip.GetToolTip(form) : "";
        }

        [Fact]
        public void RoutesMouseTipsHitTestsPaintAndDispose()
        {
            using (var form = new Form())
            {
                var manager = new FormWndlessControlManager(form);
                var close = new Recorder { Bounds = new Rectangle(10, 10, 20, 20), HitTestCode = 20, ShowToolTip = true, ToolTipText = "Close" };
                var hidden = new Recorder { Bounds = new Rectangle(10, 10, 20, 20), Visible = false };
                var max = new Recorder { Bounds = new Rectangle(40, 10, 20, 20), HitTestCode = 9 };
                // The hidden control is added first, on the same bounds as close.
                manager.Controls.Add(hidden);
                manager.Controls.Add(close);
                manager.Controls.Add(max);

                // The point lies only in max, yet close also records the down; the hidden control
                // gets nothing.
                manager.MouseDown(At(45, 15));
                Assert.Equal(new[] { "down" }, close.Calls);
                Assert.Equal(new[] { "down" }, max.Calls);
                Assert.Empty(hidden.Calls);
                Assert.Equal(new Point(45, 15), FormWndlessControlManager.LastMouseDownPoint);
                // MouseUp reports true when a control lies under the point, and false at (100,
                // 100) where none does.
                Assert.True(manager.MouseUp(At(15, 15)));
                Assert.Equal(new[] { "down", "up" }, close.Calls);
                Assert.False(manager.MouseUp(At(100, 100)));

                close.Calls.Clear();
                manager.MouseMove(At(15, 15));
                Assert.Equal("Close", Tip(manager, form));
                manager.MouseMove(At(100, 100));
                Assert.Equal("", Tip(manager, form));
                // Close receives the move away from it as well, followed by a leave.
                Assert.Equal(new[] { "move", "move", "leave" }, close.Calls);

                int code;
                // HistTest returns the code of the control under the point: 9 for max, 20 for
                // close, and false with 0 where no control is.
                Assert.True(manager.HistTest(new Point(45, 15), out code));
                Assert.Equal(9, code);
                Assert.True(manager.HistTest(new Point(15, 15), out code));
                Assert.Equal(20, code);
                Assert.False(manager.HistTest(new Point(100, 100), out code));
                Assert.Equal(0, code);

                using (var bitmap = new Bitmap(80, 40))
                {
                    using (var g = Graphics.FromImage(bitmap))
                    {
                        g.Clear(Color.White);
                        manager.Paint(g, new Rectangle(0, 0, 80, 40));
                    }
                    Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(15, 15).ToArgb());
                    Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(45, 15).ToArgb());
                    // Pixel x 35 lies between the two controls and stays white.
                    Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(35, 15).ToArgb());
                }

                manager.Dispose();
                // Dispose reaches the hidden control too.
                Assert.True(close.Disposed && hidden.Disposed && max.Disposed);
            }
        }
    }
}
