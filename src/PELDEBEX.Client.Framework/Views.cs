namespace PELDEBEX.Client.Framework
{
    // Windows of other parts of the program that the main window opens.
    public static class Views
    {
        // The posture-document window.
        private const string PostureDocModule = "PostureDoc.Modules.FrmPostureDoc";

        // Shows the posture-document window over the main window, opening it when none is open and otherwise
        // restoring it and bringing it to the front.
        public static void ShowPostureDocForm()
        {
            IModule module = ModuleInfoCollection.InstanceOf()[PostureDocModule].CreateModule(Global.Global.FrmMain, true);
            module.ShowUI(false, Global.Global.FrmMain, true);
        }
    }
}
