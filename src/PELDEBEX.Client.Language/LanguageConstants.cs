namespace PELDEBEX.Client.Language
{
    // Language keys of the main window (FrmMain.Menu.cs and
    // FrmMain.ServerEvents.cs).
    public static class LanguageConstants
    {
        public const string MSG_UNABLETOOPENMODULE = "MSG_UNABLETOOPENMODULE";
        public const string MSG_ITEMNOTFOUND = "MSG_ITEMNOTFOUND";
        public const string MSG_STATUS_WORKINGURLCAPTION = "MSG_STATUS_WORKINGURLCAPTION";
        public const string INFO_INFORMATION = "INFO_INFORMATION";
        public const string INFO_PLEASEWAITCONNECTION = "INFO_PLEASEWAITCONNECTION";
        public const string STR_PROGRAMTITLE = "STR_PROGRAMTITLE";
        public const string TOOLS_REMINDERS = "TOOLS_REMINDERS";
        public const string TOOLS_REPORTS = "TOOLS_REPORTS";
        public const string TOOLS_CUSTOMIZE = "TOOLS_CUSTOMIZE";
        public const string TOOLS_SOCIALLOGIN = "TOOLS_SOCIALLOGIN";
        public const string TOOLS_USERSETTINGSDATA = "TOOLS_USERSETTINGSDATA";
        public const string TIPS = "TIPS";
        public const string BACKUP_ERROR = "BACKUP_ERROR";
    }
}
