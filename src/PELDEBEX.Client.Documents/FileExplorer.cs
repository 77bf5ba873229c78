using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Modules;

namespace PELDEBEX.Client.Documents
{
    /// <summary>
    /// The file explorer: the server's document depot (My Depot), or the files of the user's home folder and its
    /// subfolders (My Computer), with or without the folder tree.
    /// </summary>
    [Module("Documents.FileExplorer.Modules.ctrlFileExplorer")]
    public class FileExplorer : RecordPanel
    {
        public static readonly string[] DepotFields = { "Name", "CheckedOutBy", "CheckedOutOn" };

        private const string ShowMyDepotKey = "Documents.FileExplorer.SupportedKeys.ShowMyDepot";
        private const string HideFoldersKey = "Documents.FileExplorer.SupportedKeys.HideFolders";
        private const string ShowLocalFilesKey = "Documents.FileExplorer.SupportedKeys.ShowLocalFiles";
        private const string ShowFoldersKey = "Documents.FileExplorer.SupportedKeys.ShowFolders";
        private const string MyDepotKey = "Documents.FileExplorer.MyDepot";
        private const string FolderKey = "Documents.FileExplorer.Folder";

        private static readonly string HomeFolder = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);

        private readonly TreeView _folders = new TreeView { Dock = DockStyle.Left, Width = 240, HideSelection = false, Visible = false };

        public FileExplorer()
        {
            Controls.Add(_folders);
            _folders.BeforeExpand += (sender, e) => AddSubfolders(e.Node);
            _folders.AfterSelect += (sender, e) => ShowFiles((string)e.Node.Tag);
            RegisterHandlers();
        }

        /// <summary>The documents of the server's depot, as the depot views list them (DepotFields).</summary>
        public static IList DepotRecords()
        {
            var users = ServerProvider.Server.UserDB.LoadAll().ToDictionary(user => user.Id, user => (user.FirstName + " " + user.LastName).Trim());
            return ServerProvider.Server.DocumentDB.LoadAll()
                .Select(document => new
                {
                    document.Name,
                    CheckedOutBy = document.CheckedOutBy.HasValue ? users[document.CheckedOutBy.Value] : string.Empty,
                    CheckedOutOn = document.CheckedOutOn?.ToLocalTime()
                })
                .ToList();
        }

        public override void RegisterHandlers()
        {
            base.RegisterHandlers();
            AddSupportedAction(ShowMyDepotKey, (key, sender, e) =>
            {
                Caption = LanguageService.GetString(MyDepotKey);
                ShowRecords(DepotRecords(), DepotFields);
                return EventArgs.Empty;
            });
            AddSupportedAction(HideFoldersKey, (key, sender, e) =>
            {
                _folders.Visible = false;
                return EventArgs.Empty;
            });
            AddSupportedAction(ShowLocalFilesKey, (key, sender, e) =>
            {
                ShowFiles(HomeFolder);
                return EventArgs.Empty;
            });
            AddSupportedAction(ShowFoldersKey, (key, sender, e) =>
            {
                if (_folders.Nodes.Count == 0)
                {
                    TreeNode home = _folders.Nodes.Add(HomeFolder);
                    home.Tag = HomeFolder;
                    AddSubfolders(home);
                    home.Expand();
                }
                _folders.Visible = true;
                return EventArgs.Empty;
            });
        }

        private static void AddSubfolders(TreeNode node)
        {
            if (node.Nodes.Count > 0 && node.Nodes[0].Tag != null)
            {
                return;
            }
            node.Nodes.Clear();
            foreach (DirectoryInfo folder in Subfolders((string)node.Tag))
            {
                TreeNode child = node.Nodes.Add(folder.Name);
                child.Tag = folder.FullName;
                if (Subfolders(folder.FullName).Any())
                {
                    child.Nodes.Add(string.Empty);
                }
            }
        }

        private static DirectoryInfo[] Subfolders(string path)
        {
            try
            {
                return new DirectoryInfo(path).GetDirectories().OrderBy(folder => folder.Name).ToArray();
            }
            catch (Exception ex) when (ex is UnauthorizedAccessException || ex is IOException)
            {
                return new DirectoryInfo[0];
            }
        }

        private void ShowFiles(string path)
        {
            Caption = LanguageService.GetString(FolderKey, path);
            FileInfo[] files;
            try
            {
                files = new DirectoryInfo(path).GetFiles();
            }
            catch (Exception ex) when (ex is UnauthorizedAccessException || ex is IOException)
            {
                files = new FileInfo[0];
            }
            ShowRecords(files.OrderBy(file => file.Name).Select(file => new { file.Name, Size = file.Length, Modified = file.LastWriteTime }), "Name", "Size", "Modified");
        }
    }
}
