namespace PELDEBEX.Client.Language
{
    // Language keys of the e-mail alert (EmailAlerter.cs) and the scan alert.
    public static class ShellLanguage
    {
        public const string NEW_ITEM = "NEW_ITEM";
        public const string YOU_HAVE_NEW = "YOU_HAVE_NEW";
        public const string MESSAGE_S = "MESSAGE_S";
        public const string SCAN_S = "SCAN_S";
    }
}
