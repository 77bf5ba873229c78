using System.IO;
using System.Reflection;

namespace PELDEBEX.Client.Global
{
    /// <summary>
    /// The client's version, read from its assembly.
    /// </summary>
    public static class Version
    {
        private static readonly Assembly Client = typeof(Version).Assembly;

        public static string MajorVersion => $"{Client.GetName().Version.Major}.{Client.GetName().Version.Minor}";

        public static string BuildVersion => Client.GetName().Version.ToString();

        public static string BuildDate => File.GetLastWriteTime(Client.Location).ToShortDateString();
    }
}
