namespace PELDEBEX.Client.Framework
{
    // The program-settings (preferences) window.
    public static class FrmContent
    {
        public const string ModuleName = "Preference.Modules.frmPreference";
    }
}
