namespace PELDEBEX.Client.Config
{
    // Where the main window's layout is kept: the section and the key under which it saves it when closed
    // (StringLookup ids 8436 and 8452 hold the same names).
    public static class FrmMainLayout
    {
        public const string DxDockingPanel = "Client";
        public const string DxDateTimePicker = "Main";
    }
}
