using System.Text;

namespace PELDEBEX.Utils.Common
{
    public static class StringUtils
    {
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
