using System;
using Microsoft.Extensions.Logging;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.Client.Framework
{
    /// <summary>
    /// Performs an action on a module by its name; the module's primary instance is created when none is alive.
    /// </summary>
    public static class Actions
    {
        // The module that opens an object (an e-mail, an opportunity, a task...) in its own window; the action names
        // the kind of window (ObjectAction).
        public const string OPEN_PERFORM = "Object.Modules.OpenPerform";

        private static readonly ILogger Logger = AppLogger.CreateLogger(typeof(Actions));

        public static EventArgs PerformAction(string module, string action, object sender)
        {
            return PerformAction(module, action, sender, EventArgs.Empty);
        }

        public static EventArgs PerformAction(string module, string action, object sender, EventArgs e)
        {
            return ModuleInfoCollection.InstanceOf()[module].CreateModule(true).PerformAction(action, sender, e);
        }

        // Performs a program-wide action: every module that subscribed to its key on ModuleInfoCollection.DefaultModule
        // is told, in the order they subscribed.
        public static void PerformAction(string action, PeldebexActionType type, object sender, EventArgs e)
        {
            Logger.LogInformation("Program-wide action {Type} ({Action})", type, action);
            ModuleInfoCollection.DefaultModule.RaiseSupportedEvent(action, sender, e ?? EventArgs.Empty);
        }
    }
}
