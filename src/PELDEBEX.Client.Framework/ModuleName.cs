namespace PELDEBEX.Client.Framework
{
    // The windows the main window's menu opens, or brings to the front when one is open already. Where the older main
    // window (frmMain) opens the same window, the name is the one it uses.
    public static class ModuleName
    {
        // Bandwidth test.
        public const string BandwidthTest = "BandwidthTest.Modules.frmBandwidthTest";

        // Getting started; also opened at start-up unless the user chose otherwise.
        public const string GetStarted = "Welcome.Modules.GetStarted";

        // Import wizard.
        public const string ImportWizard = "Import.frmImportWizard";

        // Portfolio import.
        public const string ImportPortfolio = "Import.Modules.FrmImportPortfolio";

        // Category import.
        public const string ImportCategory = "Import.Modules.FrmImportCategory";

        // Import and export of everything.
        public const string ImportExportAll = "Import.Modules.FrmImportExportAll";

        // Clipboard viewer.
        public const string ClipboardViewer = "ClipboardViewer.Modules.ClipboardViewer";

        // Console viewer.
        public const string ConsoleViewer = "ConsoleViewer.Modules.frmConsoleViewer";
    }
}
