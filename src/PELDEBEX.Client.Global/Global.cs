using System;
using System.IO;
using System.Windows.Forms;
using PELDEBEX.ServerCluster.License;

namespace PELDEBEX.Client.Global
{
    /// <summary>
    /// The state of the running client: who is logged in, with which licence and connection, and its folders.
    /// </summary>
    public static class Global
    {
        private static readonly string AppDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PELDEBEX");

        public static Guid LoginUserId { get; set; }

        public static Guid LoginContactId { get; set; }

        public static string LoginUserName { get; set; }

        public static UserLicense ClientUserLicense { get; set; }

        public static Connection CurrentConnection { get; set; }

        public static Form FrmMain { get; set; }

        /// <summary>The client's own folder in the user's application data.</summary>
        public static string DataPath { get; private set; } = AppDataPath;

        /// <summary>The logged-in user's folder: settings and layouts.</summary>
        public static string UserPath { get; private set; } = AppDataPath;

        public static string TempPath { get; private set; } = Path.Combine(Path.GetTempPath(), "PELDEBEX");

        public static bool IsEnabled(ClientFeatureType feature)
        {
            return ClientUserLicense?.ClientFeatureTypes?.Contains(feature) == true;
        }

        public static void InitClientSystem()
        {
            Directory.CreateDirectory(DataPath);
            Directory.CreateDirectory(TempPath);
        }

        public static void InitClientUserPaths(string userName)
        {
            UserPath = Path.Combine(AppDataPath, "Users", userName);
            DataPath = Path.Combine(UserPath, "Data");
            TempPath = Path.Combine(Path.GetTempPath(), "PELDEBEX", userName);
            Directory.CreateDirectory(DataPath);
            Directory.CreateDirectory(TempPath);
        }
    }
}
