namespace PELDEBEX.Client.Language
{
    // The string resources of FrmReconnect.cs, which passes them to LanguageService.GetString: they are language keys.
    public static class Resource1
    {
        public static string FrmReconnect_FrmReconnect_XXX_Server => "FrmReconnect_FrmReconnect_XXX_Server";

        public static string FrmReconnect_ClientLoginRecord_You_logged_server_XXX_on_XXX_XX_XX_XXX_in_client =>
            "FrmReconnect_ClientLoginRecord_You_logged_server_XXX_on_XXX_XX_XX_XXX_in_client";
    }
}
