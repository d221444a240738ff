using System;
using System.ComponentModel;
using System.Reflection;

namespace PrileRex.Core
{
    public static class Extensions
    {
        /// <summary>
        /// The text of the value's [Description] attribute, or the value's name where it has none.
        /// </summary>
        public static string GetEnumDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var description = field?.GetCustomAttribute<DescriptionAttribute>();
            return description?.Description ?? value.ToString();
        }
    }
}
