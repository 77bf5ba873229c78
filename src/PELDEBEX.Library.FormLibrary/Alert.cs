using PELDEBEX.Client.Framework;

namespace PELDEBEX.Library.FormLibrary
{
    /// <summary>
    /// The pop-up alerts of new items: the Notifications module, started once.
    /// </summary>
    public static class Alert
    {
        public static void Init()
        {
            ModuleInfo notifications = ModuleInfoCollection.InstanceOf()["Main.Shell.Modules.Notifications"];
            if (notifications.NumItems == 0)
            {
                notifications.CreateModule(true);
            }
        }
    }
}
