namespace PELDEBEX.Client.Framework
{
    /// <summary>
    /// Subscribes to the events of a module by its name; the module's primary instance is created when none is alive.
    /// </summary>
    public static class Events
    {
        public static void AddSupportedEvent(string module, string key, EventModuleHandler handler)
        {
            ModuleInfoCollection.InstanceOf()[module].CreateModule(true).AddSupportedEvent(key, handler);
        }

        public static void RemoveSupportedEvent(string module, string key, EventModuleHandler handler)
        {
            ModuleInfoCollection.InstanceOf()[module].PrimaryModule?.RemoveSupportedEvent(key, handler);
        }
    }
}
