using System;
using System.ComponentModel;
using System.Reflection;

namespace uFdiDtm.DataContracts
{
    /// <summary>
    /// Extensions
    /// </summary>
    internal static class Extensions
    {
        /// <summary>
        /// Adjust maximum length to 256 of string.
        /// </summary>
        /// <param name="str">The string to adjust.</param>
        public static string ToString256(this string str)
        {
            string result = str;
            // Null, empty and short strings come back unchanged and untrimmed; only strings whose
            // trimmed length exceeds 256 are trimmed and cut.
            if (!string.IsNullOrEmpty(str) && str.Trim().Length > 256)
            {
                // For example, 300 characters with leading spaces become the first 256 characters
                // after the leading spaces are removed.
                result = str.Trim().Substring(0, 256);
            }

            return result;
        }

        /// <summary>
        /// Converts an enum to a string.
        /// </summary>
        /// <param name="currentEnum">The current enum.</param>
        public static string ToEnumString(this Enum currentEnum)
        {
            string converted = currentEnum.ToString();

            // GetField returns null for flag combinations or values with no named member, and
            // GetCustomAttribute then throws on the null field.
            DescriptionAttribute attribute = (DescriptionAttribute)Attribute.GetCustomAttribute(currentEnum.GetType().GetField(currentEnum.ToString()), typeof(DescriptionAttribute));

            if (attribute != null)
            {
                // The Description text replaces the member name only when the attribute is
                // present.
                converted = attribute.Description;
            }

            return converted;
        }
    }
}
