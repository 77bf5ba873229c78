namespace PELDEBEX.Client.Global
{
    /// <summary>
    /// The names, action keys and event keys of the merged view and its panels, and the files its layouts use.
    /// </summary>
    public static class Constants
    {
        public const string MODULE_MERGED_VIEW = "Main.Shell.Modules.CtrlMergedView";
        public const string MODULE_BUSINESSPANEL = "Main.BusinessPanel.Modules.ctrlBusinessPanel";
        public const string MODULE_CONTENTPANEL = "Main.ContentPanel.Modules.ctrlContentPanel";
        public const string MODULE_CTRLMARQUEE = "Main.PreviewPanel.Modules.ctrlPreview";
        public const string MODULE_HISTORY_PANEL = "Main.NewItemPanel.Modules.ctrlNewItemPanel";
        public const string MODULE_CONTROLDATABASE = "Main.Shell.CtrlDatabase";

        public const string ACTION_ABOVEANDBELOW = "Main.Shell.SupportedKeys.ShowMergedViewAll";
        public const string ACTION_ABOVE = "Main.Shell.SupportedKeys.ShowMergedViewDatabase";
        public const string ACTION_BELOW = "Main.Shell.SupportedKeys.ShowMergedViewLog";
        public const string ACTION_SHOWBUSINESSPANEL = "Main.Shell.SupportedKeys.ShowTabPageDatabase";
        public const string ACTION_SHOWTAB = "Main.Shell.SupportedKeys.ShowTabPageLog";
        public const string ACTION_TOGGLECALL = "Main.Shell.SupportedKeys.ClickItem";
        public const string ACTION_SETBUSINESSRELATIONSWIDTH = "Main.Shell.SupportedKeys.SetBusinessRelationsWidth";

        // Raised by the business panel and relayed by the merged view to the main window, which subscribes to them
        // (FrmMain.Events.cs): the state of the item buttons, and the tab the panel shows.
        public const string EVENT_BUSINESSPANELCHANGED = "ChangedDefaultBillingCompany";
        public const string EVENT_SYNCREMOTEVIEWOFBUSSINESSPANEL = "Done";

        /// <summary>The file, in the user's data folder, of the log panel's layout for one item type.</summary>
        public const string FILE_LOGLAYOUT = "LogLayout_{0}.xml";
    }
}
