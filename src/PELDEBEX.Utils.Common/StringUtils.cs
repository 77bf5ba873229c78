using System;
using System.Text;

namespace PELDEBEX.Utils.Common
{
    public static class StringUtils
    {
        public static bool EqualsInvariant(this string value, string other)
        {
            return string.Equals(value, other, StringComparison.InvariantCultureIgnoreCase);
        }

        public static int IndexOf(this StringBuilder builder, char value, int startIndex)
        {
            for (int i = startIndex; i < builder.Length; i++)
            {
                if (builder[i] == value)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
