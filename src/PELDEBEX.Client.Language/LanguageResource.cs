namespace PELDEBEX.Client.Language
{
    // Used by FrmMain.AccountSync.cs for the account-sync captions. SingleMailBox_StatusSyncTimeElapsed is passed to
    // LanguageService.GetString with what is synced, so it is a text (the older window shows it) that is also a key of the language
    // file; SingleMailBox_StatusSyncTimeElapsedException is only shown; the others are keys.
    public static class LanguageResource
    {
        public const string SingleMailBox_StatusSyncTimeElapsed = "Syncing:";
        public const string SingleMailBox_StatusSyncTimeElapsedDone = "SingleMailBox_StatusSyncTimeElapsedDone";
        public const string SingleMailBox_StatusSyncTimeElapsedException = "Error in sync!";
        public const string SingleMailBox_Status = "SingleMailBox_Status";
        public const string SingleMailBox_Caption_New_Id = "SingleMailBox_Caption_New_Id";
    }
}
