namespace PELDEBEX.Client.Framework
{
    // Actions the loader (Main.Shell.Modules.Shared) performs on modules, and the one the launcher performs on it.
    public static class ActionName
    {
        // Loads the client (login, settings, modules, main window); answers with a LoadClientArgs.
        public const string LoadClient = "Main.Shell.SupportedKeys.LoadClient";

        public const string StartSoftPhone = "SoftPhone.SupportedKeys.StartSoftPhone";

        // Takes a ParameterEventArgs<Guid> with the logged-in user's id.
        public const string SetAccountId = "ContactForm.SupportedKeys.SetAccountId";

        public const string StartEmailNotificationListener = "ContactForm.SupportedKeys.StartEmailNotificationListener";
    }
}
