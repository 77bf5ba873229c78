using System.IO;

namespace PELDEBEX.Utils.Common
{
    public static class Disk
    {
        /// <summary>Deletes the files of a folder and of its subfolders, keeping the folders.</summary>
        public static void DeleteAllFiles(string path)
        {
            DeleteAllFiles(path, false);
        }

        /// <summary>Deletes the files of a folder and of its subfolders, and the folders too when asked.</summary>
        public static void DeleteAllFiles(string path, bool deleteFolders)
        {
            if (!Directory.Exists(path))
            {
                return;
            }
            if (deleteFolders)
            {
                Directory.Delete(path, true);
                return;
            }
            foreach (string file in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
            {
                File.Delete(file);
            }
        }
    }
}
