namespace PELDEBEX.Client.Main.Shell
{
    public sealed partial class FrmMain
    {
        // The keys under which RegisterHandlers (FrmMain.Events.cs) subscribes the handlers that
        // DisposeModule (FrmMain.Menu.cs) removes, and the phone module's name and actions.
        private const string EVENT_CONTACT_NEW = "ConnectionStatusChanged";
        private const string EVENT_PERSON_UPDATE = "NotificationAlert";
        private const string EVENT_PERSON_NEW = "NetworkConnectionChanged";
        private const string EVENT_CLIENT_UPDATEFORM = "Logout_SetStatus";
        private const string EVENT_CLIENT_UPDATELIST = "Logout_RestartClent";
        private const string EVENT_CLIENT_NEW = "Logout_CheckUpdate";
        private const string EVENT_CASE_UPDATE = "Logout_CheckUpdateResult";
        private const string EVENT_CASE_UPDATELIST = "Logout_InitOutlookCategories";
        private const string EVENT_CASE_NEW = "Step_Start";
        private const string EVENT_ORDER_NEW = "Step_Success";
        private const string EVENT_ORDER_COMPLETED = "Step_Failed";
        private const string EVENT_PASSWORD_CHANGED = "Step_ReconnectDone";
        private const string EVENT_SAMECOMPUTER_NEW = "SameComputerNew";
        private const string ACTION_INTERACTIONSTRACKER = "GetGroupClickEvent";
        private const string EVENT_COMMON_EXECUTEACTION = "LineUserClicked";
        private const string ACTION_PROJECTS = "Phone.LineManager.SupportedKeys.ShowPhonePanel";
        private const string ACTION_ORDERSQUOTES = "Phone.LineManager.SupportedKeys.ShowLineStatus";
    }
}
