using System;
using System.ComponentModel;
using System.Reflection;

namespace ValvaLor.Core.Helpers
{
    public static class EnumExtensions
    {
        /// <summary>
        /// The [Description] text of an enum value, or its name where it has none.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            var name = value.ToString();
            return value.GetType().GetField(name)?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? name;
        }
    }
}
