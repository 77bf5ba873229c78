namespace PELDEBEX.Client.Language
{
    // Handler of LanguageService.LanguageChanged and OnLanguageChanged: the sender and the code of the language now in use.
    public delegate void LanguageChangedDlg(object sender, string newLanguage);
}
