using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using PELDEBEX.Utils.Json;

namespace PELDEBEX.Client.Config
{
    /// <summary>
    /// Saves and restores the layout of windows and controls (a window's bounds and state, the sizes of the docked
    /// panels that splitters resize, a navigation bar's active group and selected link) in the user's folder, by section
    /// and key.
    /// </summary>
    public sealed class Layout
    {
        private static readonly Layout Instance = new Layout();

        private readonly object _lock = new object();

        private Layout()
        {
        }

        private static string FilePath => Path.Combine(Global.Global.UserPath, "Layout.json");

        public static Layout InstanceOf()
        {
            return Instance;
        }

        /// <summary>Whether any layout has been saved for this user.</summary>
        public bool Exists()
        {
            return File.Exists(FilePath);
        }

        public void SaveLayout(string section, string key, Control control)
        {
            var values = new Dictionary<string, int>();
            if (control is Form form)
            {
                Rectangle bounds = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
                values["X"] = bounds.X;
                values["Y"] = bounds.Y;
                values["Width"] = bounds.Width;
                values["Height"] = bounds.Height;
                values["WindowState"] = form.WindowState == FormWindowState.Maximized ? (int)FormWindowState.Maximized : (int)FormWindowState.Normal;
            }
            CollectDockedSizes(control, string.Empty, values);
            lock (_lock)
            {
                Dictionary<string, Dictionary<string, Dictionary<string, int>>> layouts = Read();
                if (!layouts.TryGetValue(section, out Dictionary<string, Dictionary<string, int>> sectionLayouts))
                {
                    sectionLayouts = new Dictionary<string, Dictionary<string, int>>();
                    layouts[section] = sectionLayouts;
                }
                sectionLayouts[key] = values;
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                File.WriteAllText(FilePath, JsonUtils.ToJson(layouts));
            }
        }

        public void LoadLayout(string section, string key, Control control)
        {
            Dictionary<string, int> values;
            lock (_lock)
            {
                if (!Read().TryGetValue(section, out Dictionary<string, Dictionary<string, int>> sectionLayouts) || !sectionLayouts.TryGetValue(key, out values))
                {
                    return;
                }
            }
            if (control is Form form && values.ContainsKey("Width"))
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Bounds = new Rectangle(values["X"], values["Y"], values["Width"], values["Height"]);
                form.WindowState = (FormWindowState)values["WindowState"];
            }
            ApplyDockedSizes(control, string.Empty, values);
        }

        private static void CollectDockedSizes(Control parent, string path, Dictionary<string, int> values)
        {
            foreach (Control child in parent.Controls)
            {
                if (string.IsNullOrEmpty(child.Name))
                {
                    continue;
                }
                string childPath = path + "/" + child.Name;
                if (child.Dock == DockStyle.Left || child.Dock == DockStyle.Right)
                {
                    values[childPath] = child.Width;
                }
                else if (child.Dock == DockStyle.Top || child.Dock == DockStyle.Bottom)
                {
                    values[childPath] = child.Height;
                }
                if (child is NavBarControl navBar)
                {
                    values[childPath + "/ActiveGroup"] = navBar.Groups.IndexOf(navBar.ActiveGroup);
                    values[childPath + "/SelectedLink"] = navBar.ActiveGroup?.SelectedLinkIndex ?? -1;
                }
                CollectDockedSizes(child, childPath, values);
            }
        }

        private static void ApplyDockedSizes(Control parent, string path, Dictionary<string, int> values)
        {
            foreach (Control child in parent.Controls)
            {
                string childPath = path + "/" + child.Name;
                if (values.TryGetValue(childPath, out int size))
                {
                    if (child.Dock == DockStyle.Left || child.Dock == DockStyle.Right)
                    {
                        child.Width = size;
                    }
                    else if (child.Dock == DockStyle.Top || child.Dock == DockStyle.Bottom)
                    {
                        child.Height = size;
                    }
                }
                if (child is NavBarControl navBar && values.TryGetValue(childPath + "/ActiveGroup", out int group) && group >= 0 && group < navBar.Groups.Count)
                {
                    navBar.Groups[group].SelectedLinkIndex = values[childPath + "/SelectedLink"];
                    navBar.ActiveGroup = navBar.Groups[group];
                }
                ApplyDockedSizes(child, childPath, values);
            }
        }

        private static Dictionary<string, Dictionary<string, Dictionary<string, int>>> Read()
        {
            return File.Exists(FilePath)
                ? JsonUtils.FromJson<Dictionary<string, Dictionary<string, Dictionary<string, int>>>>(File.ReadAllText(FilePath))
                : new Dictionary<string, Dictionary<string, Dictionary<string, int>>>();
        }
    }
}
