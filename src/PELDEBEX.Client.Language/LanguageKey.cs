namespace PELDEBEX.Client.Language
{
    // Used by Shared.cs. The members it passes to LanguageService.GetString
    // are language keys; the three *Error members are only written to the log, so they are the log texts themselves.
    public static class LanguageKey
    {
        public static class en
        {
            public const string InitializingClientCacheData = "InitializingClientCacheData";
            public const string Finishing = "Finishing";
            public const string UnloadingClientModules = "UnloadingClientModules";
            public const string TerminatingConnection = "TerminatingConnection";
            public const string ClearingAllTemporaryFolderFile = "ClearingAllTemporaryFolderFile";
            public const string ClearingAllCurrentUserFile = "ClearingAllCurrentUserFile";

            public const string InitializingError = "A client module could not be created.";
            public const string UnloadingModuleError = "The client modules could not all be closed.";
            public const string TerminatingConnectionError = "The connection to the server could not be closed.";
        }
    }
}
