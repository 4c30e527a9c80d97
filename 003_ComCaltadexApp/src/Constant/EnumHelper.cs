using System;
using System.Reflection;

namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// How an enum value is shown: its text (Value), its logo (ImagePath) and text colour.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumAttribute : Attribute
    {
        public string Value { get; set; }
        public string ImagePath { get; set; }
        public string TextColor { get; set; } = "Black";
        public string BackColor { get; set; } = "#FFFFFF";
    }

    /// <summary>
    /// Reads the EnumAttribute written on an enum value.
    /// </summary>
    public static class EnumHelper
    {
        /// <summary>
        /// The value's EnumAttribute; one showing the value's name when none is written.
        /// </summary>
        public static EnumAttribute GetAttributeModel(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            return field?.GetCustomAttribute<EnumAttribute>() ?? new EnumAttribute { Value = value.ToString() };
        }

        public static string GetStringValue(this Enum value)
        {
            return GetAttributeModel(value).Value;
        }
    }
}
