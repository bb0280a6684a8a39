using System;
using System.Drawing;
using System.Windows.Forms;
using Telverel.UI.Forms;
using Telverel.UI.Forms.Theme;

namespace TelverelUI.Example
{
    /// <summary>
    /// A FormEx window with ButtonEx buttons in the default style: one recolours the theme with a
    /// chosen colour, another restores the default, and the window and the buttons repaint.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();

            var form = new FormEx { Text = "TelverelUI example", ClientSize = new Size(330, 90) };
            var colour = new ButtonEx { Text = "Colour...", Location = new Point(15, 30), Size = new Size(90, 30) };
            var defaultTheme = new ButtonEx { Text = "Default", Location = new Point(120, 30), Size = new Size(90, 30) };
            var close = new ButtonEx { Text = "Close", Location = new Point(225, 30), Size = new Size(90, 30) };

            colour.Click += delegate
            {
                using (var dialog = new ColorDialog { Color = ThemeManager.BaseColor })
                {
                    if (dialog.ShowDialog(form) == DialogResult.OK)
                    {
                        ThemeManager.ChangeColor(dialog.Color);
                    }
                }
            };
            defaultTheme.Click += delegate { ThemeManager.SetDefaultTheme(); };
            close.Click += delegate { form.Close(); };

            form.Controls.AddRange(new Control[] { colour, defaultTheme, close });
            Application.Run(form);
        }
    }
}
