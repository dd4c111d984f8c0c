using System;
using System.ComponentModel;
using System.Reflection;
using ValvaLor.Api.Interfaces.Configuration;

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

        /// <summary>
        /// The last piece of the usage stat TrustedHelper joins. Its value is not in the project, so
        /// the piece is empty; the mock API clients send no such header.
        /// </summary>
        public static string BPCat896(this IApiConfig config) => string.Empty;

        /// <summary>
        /// True where the value is its type's default (a status code never set).
        /// </summary>
        public static bool IsNullOrDefault<T>(this T value) where T : struct, Enum => value.Equals(default(T));
    }
}
