namespace PELDEBEX.Client.Language
{
    // Used by Shared.cs only as log messages, so they hold the texts.
    public static class SupportedLanguages
    {
        public static class en
        {
            public const string ShellStart = "Starting the client.";
            public const string ShellStartError = "The client could not be started.";
            public const string ShellStartSuccess = "The client has started.";
            public const string ShellLogout = "Logging out of the client.";
            public const string ShellLogoutSuccess = "The client has logged out.";
        }
    }
}
