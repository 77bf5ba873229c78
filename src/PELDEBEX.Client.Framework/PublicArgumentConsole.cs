namespace PELDEBEX.Client.Framework
{
    // Command-line arguments of the client; each is followed by True or False. The client passes them when it restarts
    // itself.
    public static class PublicArgumentConsole
    {
        // Log in again, asking the user, even where the client could log in by itself.
        public const string ForceRelogin = "-ForceRelogin";

        // Log in with the connection and user saved at the last login, without asking.
        public const string AutoLogin = "-AutoLogin";
    }
}
