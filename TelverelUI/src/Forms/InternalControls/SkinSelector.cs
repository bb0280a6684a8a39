/*
 * Builds the skin page as a grid of fourteen preview buttons in a single loop, then keeps direct
 * references to the first and last slots by looking them up by the names the loop gave them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Telverel.UI.Forms.InternalControls
{
    /// <summary>
    /// Skin page of the theme picker: 14 disabled preview buttons in two rows of seven, named
    /// "themeSelectButton1" to "themeSelectButton14" (slot 1 Default, 2-13 skins, 14 "add").
    /// </summary>
    internal class SkinSelector : Control
    {
        internal ThemeSelectButton themeSelectButton1;
        internal ThemeSelectButton themeSelectButton14;

        public SkinSelector()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
            this.Size = new Size(300, 131);
            // Layout is suspended while the fourteen buttons are added, and ResumeLayout(false)
            // resumes without forcing an immediate layout pass.
            this.SuspendLayout();
            for (int i = 0; i < 14; i++)
            {
                ThemeSelectButton btn = new ThemeSelectButton();
                btn.Name = "themeSelectButton" + (i + 1).ToString();
                // Column is i % 7 and row is i / 7. For example, i = 8 gives column 1, row 1, at
                // (45, 66). The 42-pixel column pitch equals the button width, so buttons in a row
                // touch; the 63-pixel row pitch leaves a 2-pixel gap.
                btn.Location = new Point(3 + (i % 7) * 42, 3 + (i / 7) * 63);
                btn.Size = new Size(42, 61);
                btn.TabIndex = i;
                btn.Enabled = false;
                this.Controls.Add(btn);
            }
            this.ResumeLayout(false);
            // These lookups depend on the names set in the loop; if a name changes, the indexer
            // finds no control and the field ends up null.
            this.themeSelectButton1 = (ThemeSelectButton)this.Controls["themeSelectButton1"];
            this.themeSelectButton14 = (ThemeSelectButton)this.Controls["themeSelectButton14"];
        }
    }
}
