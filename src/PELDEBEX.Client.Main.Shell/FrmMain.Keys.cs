namespace PELDEBEX.Client.Main.Shell
{
    public sealed partial class FrmMain
    {
        // The keys under which RegisterHandlers (FrmMain.Events.cs) subscribes the handlers that
        // DisposeModule (FrmMain.Menu.cs) removes, and the phone module's name and actions.
        private const string EVENT_RELOGIN_REQUESTED = "ConnectionStatusChanged";
        private const string EVENT_CONNECTION_STATUS_CHANGED = "NotificationAlert";
        private const string EVENT_MODULE_CREATED = "NetworkConnectionChanged";
        private const string EVENT_LICENSE_UPDATED = "Logout_SetStatus";
        private const string EVENT_BACKUP_STATUS_UPDATED = "Logout_RestartClent";
        private const string EVENT_NEW_VERSION_AVAILABLE = "Logout_CheckUpdate";
        private const string EVENT_SYNCHRONIZE_CALENDAR = "Logout_CheckUpdateResult";
        private const string EVENT_ACCOUNTS_CHANGED = "Logout_InitOutlookCategories";
        private const string EVENT_ACCOUNT_SYNC_STARTED = "Step_Start";
        private const string EVENT_ACCOUNT_SYNC_PROGRESS = "Step_Success";
        private const string EVENT_ACCOUNT_SYNC_FAILED = "Step_Failed";
        private const string EVENT_ACCOUNT_SYNC_DONE = "Step_ReconnectDone";
        private const string EVENT_SAMECOMPUTER_NEW = "SameComputerNew";
        private const string MODULE_PHONE_LINE_MANAGER = "GetGroupClickEvent";
        private const string EVENT_LINE_USER_CLICKED = "LineUserClicked";
        private const string ACTION_SHOW_PHONE_PANEL = "Phone.LineManager.SupportedKeys.ShowPhonePanel";
        private const string ACTION_SHOW_LINE_STATUS = "Phone.LineManager.SupportedKeys.ShowLineStatus";
    }
}
