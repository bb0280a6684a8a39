using System;
using System.Drawing;
using System.Globalization;
using System.Xml;

namespace Telverel.UI.Forms.Utils
{
    /// <summary>
    /// Reads the attributes of theme file elements. A missing attribute gives the default
    /// value; a malformed one throws a <see cref="FormatException"/>.
    /// </summary>
    public static class ThemeXmlHelper
    {
        /// <summary>
        /// Reads a colour written as "R,G,B" (three numbers from 0 to 255).
        /// </summary>
        /// <param name="e">The element.</param>
        /// <param name="name">The attribute name.</param>
        /// <param name="defaultValue">The value when the attribute is missing.</param>
        /// <returns>The colour.</returns>
        public static Color GetColorAttribute(XmlElement e, string name, Color defaultValue)
        {
            int[] rgb = GetIntegersAttribute(e, name, 3);
            return rgb == null ? defaultValue : Color.FromArgb(rgb[0], rgb[1], rgb[2]);
        }

        /// <summary>
        /// Reads "true" or "false".
        /// </summary>
        /// <param name="e">The element.</param>
        /// <param name="name">The attribute name.</param>
        /// <param name="defaultValue">The value when the attribute is missing.</param>
        /// <returns>The value.</returns>
        public static bool GetBooleanAttribute(XmlElement e, string name, bool defaultValue)
        {
            return e.HasAttribute(name) ? bool.Parse(e.GetAttribute(name)) : defaultValue;
        }

        /// <summary>
        /// Reads a whole number.
        /// </summary>
        /// <param name="e">The element.</param>
        /// <param name="name">The attribute name.</param>
        /// <param name="defaultValue">The value when the attribute is missing.</param>
        /// <returns>The value.</returns>
        public static int GetIntegerAttribute(XmlElement e, string name, int defaultValue)
        {
            return e.HasAttribute(name)
                ? int.Parse(e.GetAttribute(name), NumberStyles.Integer, CultureInfo.InvariantCulture)
                : defaultValue;
        }

        /// <summary>
        /// Reads the name of an enum member, ignoring case.
        /// </summary>
        /// <typeparam name="T">The enum type.</typeparam>
        /// <param name="e">The element.</param>
        /// <param name="name">The attribute name.</param>
        /// <param name="defaultValue">The value when the attribute is missing.</param>
        /// <returns>The value.</returns>
        public static T GetEnumAttribute<T>(XmlElement e, string name, T defaultValue) where T : struct
        {
            return e.HasAttribute(name) ? (T)Enum.Parse(typeof(T), e.GetAttribute(name), true) : defaultValue;
        }

        /// <summary>
        /// Reads <paramref name="count"/> comma-separated whole numbers, or returns null when
        /// the attribute is missing.
        /// </summary>
        internal static int[] GetIntegersAttribute(XmlElement e, string name, int count)
        {
            if (!e.HasAttribute(name))
                return null;

            string value = e.GetAttribute(name);
            string[] parts = value.Split(',');
            if (parts.Length != count)
                throw new FormatException(string.Format(CultureInfo.InvariantCulture,
                    "Attribute {0} must hold {1} comma-separated numbers, not \"{2}\".", name, count, value));

            var numbers = new int[count];
            for (int i = 0; i < count; i++)
                numbers[i] = int.Parse(parts[i].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
            return numbers;
        }
    }
}
