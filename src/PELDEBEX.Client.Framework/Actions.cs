using System;

namespace PELDEBEX.Client.Framework
{
    /// <summary>
    /// Performs an action on a module by its name; the module's primary instance is created when none is alive.
    /// </summary>
    public static class Actions
    {
        public static EventArgs PerformAction(string module, string action, object sender)
        {
            return PerformAction(module, action, sender, EventArgs.Empty);
        }

        public static EventArgs PerformAction(string module, string action, object sender, EventArgs e)
        {
            return ModuleInfoCollection.InstanceOf()[module].CreateModule(true).PerformAction(action, sender, e);
        }
    }
}
