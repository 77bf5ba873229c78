/*
 * Keeps one workspace panel showing either one module or one custom control at a time, with static
 * state shared by every caller. Initialize binds the host form and panel first. ShowModule and
 * ShowControl then work under m_lockObject: they save the outgoing control's layout, dispose
 * outgoing modules outside a fixed set, put the new control in the panel and load its layout.
 * Registered handlers get the resulting name after every Show call, including early returns and
 * thrown exceptions.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PELDEBEX.Client.Config;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Main.Shell;
using PELDEBEX.Utils.Common;

namespace Shell.Modules
{
    internal class ModulePanelManager
    {
        /// <summary>
        /// The logger is named after the declaring type, found by reflection, so the class name is
        /// not repeated here.
        /// </summary>
        private static readonly Microsoft.Extensions.Logging.ILogger log = PELDEBEX.Utils.Common.AppLogger.CreateLogger(System.Reflection.MethodBase.GetCurrentMethod()?.DeclaringType);
        /// <summary>
        /// Every field is static, so all callers share one host form and one panel until Initialize
        /// is called again.
        /// </summary>
        private static Form m_parent;
        private static PanelControl m_panel;
        /// <summary>
        /// Both Show methods take this lock through TimedLock, so their save, dispose and swap
        /// steps do not interleave.
        /// </summary>
        private static readonly object m_lockObject = new object();
        /// <summary>
        /// After a Show call at most one of these two fields is set: ShowModule clears the custom
        /// control and ShowControl clears the module.
        /// </summary>
        private static IModule m_activeControl;
        private static Control m_activeCustomControl;

        /// <summary>
        /// Multicast delegate: adding to a null delegate creates it, and removing a handler that
        /// was never added leaves it unchanged.
        /// </summary>
        private static LoadedControlDelegate onLoadedControl;

        public static void Initialize(Form parent, PanelControl panel)
        {
            // Initialize must run before either Show method, because both use m_parent and m_panel
            // without checking them for null.
            m_parent = parent;
            m_panel = panel;
            // a new window's panel holds no module yet, whatever a window disposed before it showed
            m_activeControl = null;
            m_activeCustomControl = null;
        }

        public static void AddLoadedControlHandler(LoadedControlDelegate handler)
        {
            onLoadedControl += handler;
        }

        public static void RemoveLoadedControlHandler(LoadedControlDelegate handler)
        {
            onLoadedControl -= handler;
        }

        public static IModule ShowModule(string strModuleControlName)
        {
            try
            {
                using (TimedLock.Lock(m_lockObject))
                {
                    // Check if we're trying to load the same module that's already loaded
                    if (m_activeControl != null && m_activeControl.ModuleInfo.Name == strModuleControlName)
                    {
                        // Same module already loaded, return it without changing anything
                        return m_activeControl;
                    }

                    // Save layout for the current module before switching
                    if (m_activeControl != null)
                    {
                        // The layout key is the control's ToString() result, so a module must
                        // return the same string here as at load time to get its saved layout
                        // back.
                        Layout.InstanceOf().SaveLayout(Constants.CONST_LAYOUT_SECTION, m_activeControl.ToString(), (Control)m_activeControl);

                        // Dispose of the old module if it's not a singleton module
                        log.LogDebug("Saved layout...");

                        // Outgoing modules whose name matches any of these names, or whose gadget
                        // description matches the notes text, are left undisposed. All other
                        // outgoing modules are disposed.
                        if (m_activeControl.ModuleInfo.Name != "wtECommerce" &&
                            m_activeControl.ModuleInfo.Name != "wtLists" &&
                            m_activeControl.ModuleInfo.Name != "wtSearch" && 
                            m_activeControl.ModuleInfo.GadgetDescription != "Gadget to display notes" &&
                            m_activeControl.ModuleInfo.Name != "wtOpportunities" &&
                            m_activeControl.ModuleInfo.Name != "Main.Shell.Modules.CtrlMergedView")
                        {
                            // A failing Dispose is only logged, and the switch goes on, because
                            // m_activeControl is still cleared just below.
                            try
                            {
                                log.LogDebug("Beginning to dispose of existing module...");
                                ((IDisposable)m_activeControl).Dispose();
                                log.LogDebug("Disposed of existing module.");
                            }
                            catch (Exception exc)
                            {
                                log.LogError(exc, "Unable to dispose of existing module.");
                            }
                        }
                        m_activeControl = null;
                    }

                    // Save layout for any active custom control
                    if (m_activeCustomControl != null)
                    {
                        Layout.InstanceOf().SaveLayout(Constants.CONST_LAYOUT_SECTION, m_activeCustomControl.ToString(), m_activeCustomControl);
                        log.LogDebug("Saved layout...");
                        m_activeCustomControl = null;
                    }

                    // Says whether the incoming module gets its saved layout loaded after it is
                    // placed in the panel.
                    var bSetLayout = false;

                    // Get the module info and create a new instance if needed
                    var info = ModuleInfoCollection.InstanceOf()[strModuleControlName];
                    // Example: if AllowMultipleInstances is false and NumItems is 0, a module is
                    // created and its layout loaded. Once NumItems is nonzero, info[0] is reused
                    // and its layout is not reloaded, except for wtLists.
                    if (info.AllowMultipleInstances || info.NumItems == 0)
                    {
                        m_activeControl = info.CreateModule(true);
                        bSetLayout = true;
                    }
                    else
                    {
                        // wtLists reloads its saved layout even when an existing instance is
                        // reused.
                        if (info.Name == "wtLists")
                            bSetLayout = true;
                        m_activeControl = info[0];
                    }

                    // Check if the required control is already set in the panel
                    if (m_panel.Controls.Count > 0 && m_panel.Controls[0] == (Control)m_activeControl)
                        return m_activeControl;

                    // Suspend layout while we change the control
                    m_parent.SuspendLayout();
                    try
                    {
                        // Clear the panel and add the new module
                        m_panel.Controls.Clear();

                        ((Control)m_activeControl).Dock = DockStyle.Fill;
                        m_panel.Controls.Add((Control)m_activeControl);
                        ((Control)m_activeControl).BringToFront();

                        // Load the layout for the new module if needed
                        if (bSetLayout)
                        {
                            // The layout is loaded only after the control is docked and added, so
                            // it applies to the control as it sits in the panel.
                            Layout.InstanceOf().LoadLayout(Constants.CONST_LAYOUT_SECTION, ((Control)m_activeControl).ToString(), (Control)m_activeControl);
                        }
                    }
                    finally
                    {
                        // Resume layout after changes
                        m_parent.ResumeLayout(true);
                    }

                    return m_activeControl;
                }
            }
            finally
            {
                // This runs on every exit, including both early returns and exceptions. If an
                // exception occurs after the old module was cleared and before a new one is set,
                // handlers receive null.
                if (onLoadedControl != null)
                    onLoadedControl(m_activeControl?.ModuleInfo.Name);
            }
        }

        /// <summary>
        /// Loads a custom control directly into the workspace
        /// </summary>
        /// <param name="customControl">The control to load</param>
        public static Control ShowControl(Control customControl)
        {
            try
            {
                // Tears down the active module or custom control in the same way as ShowModule,
                // then shows the given control in its place.
                using (TimedLock.Lock(m_lockObject))
                {
                    // Save layout for the current module before switching
                    if (m_activeControl != null)
                    {
                        Layout.InstanceOf().SaveLayout(Constants.CONST_LAYOUT_SECTION, m_activeControl.ToString(), (Control)m_activeControl);

                        // Dispose of the old module if it's not a singleton module
                        log.LogDebug("Saved layout...");

                        if (m_activeControl.ModuleInfo.Name != "wtECommerce" &&
                            m_activeControl.ModuleInfo.Name != "wtLists" &&
                            m_activeControl.ModuleInfo.Name != "wtSearch" && 
                            m_activeControl.ModuleInfo.GadgetDescription != "Gadget to display notes" &&
                            m_activeControl.ModuleInfo.Name != "wtOpportunities" &&
                            m_activeControl.ModuleInfo.Name != "Main.Shell.Modules.CtrlMergedView")
                        {
                            try
                            {
                                ((IDisposable)m_activeControl).Dispose();
                                log.LogDebug("Disposed of existing module.");
                            }
                            catch (Exception exc)
                            {
                                log.LogError(exc, "Unable to dispose of existing module.");
                            }
                        }
                        m_activeControl = null;
                    }

                    // Save layout for any active custom control
                    if (m_activeCustomControl != null)
                    {
                        Layout.InstanceOf().SaveLayout(Constants.CONST_LAYOUT_SECTION, m_activeCustomControl.ToString(), m_activeCustomControl);
                        log.LogDebug("Saved layout...");
                        m_activeCustomControl = null;
                    }

                    // Set new custom control
                    m_activeCustomControl = customControl;

                    m_parent.SuspendLayout();
                    try
                    {
                        // Clear the panel and add the custom control
                        m_panel.Controls.Clear();
                        customControl.Dock = DockStyle.Fill;
                        m_panel.Controls.Add(customControl);
                        customControl.BringToFront();

                        // Load the layout for the new control
                        Layout.InstanceOf().LoadLayout(Constants.CONST_LAYOUT_SECTION, customControl.ToString(), customControl);

                        log.LogDebug("Loaded custom control layout");
                    }
                    catch (Exception ex)
                    {
                        log.LogError(ex, "Error loading custom control layout");
                    }
                    finally
                    {
                        // Resume layout after changes
                        m_parent.ResumeLayout(true);
                    }

                    return customControl;
                }
            }
            finally
            {
                // Handlers receive the control's Name property here, not a module name as
                // ShowModule passes.
                if (onLoadedControl != null)
                    onLoadedControl(m_activeCustomControl?.Name);
            }
        }

        /// <summary>
        /// Saves the layouts of the active controls and clears them
        /// </summary>
        public static void ClearCurrent()
        {
            // Unlike the Show methods, this runs outside m_lockObject, disposes nothing and leaves
            // the panel's controls in place. It only saves both layouts and forgets the active
            // controls.
            if (m_activeControl != null)
            {
                Layout.InstanceOf().SaveLayout(Constants.CONST_LAYOUT_SECTION, ((Control)m_activeControl).ToString(), (Control)m_activeControl);
                m_activeControl = null;
            }

            if (m_activeCustomControl != null)
            {
                Layout.InstanceOf().SaveLayout(Constants.CONST_LAYOUT_SECTION, m_activeCustomControl.ToString(), m_activeCustomControl);
                m_activeCustomControl = null;
            }
        }
    }
}
