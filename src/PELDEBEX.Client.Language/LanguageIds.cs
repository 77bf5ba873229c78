namespace PELDEBEX.Client.Language
{
    // Language keys of FrmNewVersionAvailable.cs.
    public static class LanguageIds
    {
        public const string FrmNewVersionAvailable_GetLanguageByCode_0_ = "FrmNewVersionAvailable_GetLanguageByCode_0_";

        public const string FrmNewVersionAvailable_GetLanguageByCode_A_new_version_of__0__ =
            "FrmNewVersionAvailable_GetLanguageByCode_A_new_version_of__0__";

        public const string FrmNewVersionAvailable_GetLanguageByCode_An_update_installer_will_be_downloaded_to_your_computer_ =
            "FrmNewVersionAvailable_GetLanguageByCode_An_update_installer_will_be_downloaded_to_your_computer_";
    }
}
