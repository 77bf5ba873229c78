using System.Windows.Forms;
using PELDEBEX.Client.Config;

namespace PELDEBEX.Client.Framework
{
    /// <summary>
    /// The content panel of the older main window: shows one module or control at a time, keeping the ones it hides.
    /// </summary>
    public static class NavModules
    {
        private const string LayoutSection = "NavModules";

        private static Form m_form;
        private static Control m_panel;
        private static Control m_current;

        public static event LoadedControlDelegate LoadedControl;

        public static void SetForm(Form form, Control panel)
        {
            m_form = form;
            m_panel = panel;
            m_current = null;
        }

        public static IModule LoadControl(string moduleName)
        {
            ModuleInfo info = ModuleInfoCollection.InstanceOf()[moduleName];
            IModule module = info.NumItems == 0 || info.AllowMultipleInstances || ((Control)info[0]).IsDisposed
                ? info.CreateModule(true)
                : info[0];
            Show((Control)module, moduleName);
            return module;
        }

        public static void LoadControl(Control control)
        {
            Show(control, control.Name);
        }

        public static void SaveLayout()
        {
            if (m_current != null && !m_current.IsDisposed)
            {
                Layout.InstanceOf().SaveLayout(LayoutSection, m_current.GetType().FullName, m_current);
            }
        }

        private static void Show(Control control, string name)
        {
            if (m_current != control)
            {
                SaveLayout();
                m_form.SuspendLayout();
                m_panel.Controls.Clear();
                control.Dock = DockStyle.Fill;
                m_panel.Controls.Add(control);
                Layout.InstanceOf().LoadLayout(LayoutSection, control.GetType().FullName, control);
                m_current = control;
                m_form.ResumeLayout(true);
            }
            LoadedControl?.Invoke(name);
        }
    }
}
