namespace PELDEBEX.Client.Framework
{
    // The window of the user's own profile.
    public static class AboutModuleInfoItem
    {
        public const string UcAbout = "Profile.Modules.frmProfile";
    }
}
