using System;
using System.ComponentModel;
using System.Reflection;

namespace PELDEBEX.Utils.Common
{
    public static class Format
    {
        /// <summary>The [Description] of an enum value, or its name when it has none.</summary>
        public static string GetDescription(Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            return field?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? value.ToString();
        }
    }
}
