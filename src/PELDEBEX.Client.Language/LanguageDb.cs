namespace PELDEBEX.Client.Language
{
    // Language keys of FrmLicenseList.cs.
    public static class LanguageDb
    {
        public static class GlobalCore
        {
            public const string Product = "GlobalCore.Product";
            public const string OfflineMode = "GlobalCore.OfflineMode";
            public const string OnlineMode = "GlobalCore.OnlineMode";
            public const string Endless = "GlobalCore.Endless";
            public const string LicenseServer = "GlobalCore.LicenseServer";
            public const string Network = "GlobalCore.Network";
            public const string KeyCode = "GlobalCore.KeyCode";
            public const string ModeOnlineOffline = "GlobalCore.ModeOnlineOffline";
            public const string AccountAmount = "GlobalCore.AccountAmount";
            public const string ExpirationDate = "GlobalCore.ExpirationDate";
            public const string List = "GlobalCore.List";
            public const string LicenseInformation = "GlobalCore.LicenseInformation";
            public const string LicenseNumber = "GlobalCore.LicenseNumber";
            public const string Close = "GlobalCore.Close";
        }
    }
}
