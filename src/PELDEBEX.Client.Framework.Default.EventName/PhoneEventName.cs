namespace PELDEBEX.Client.Framework.Default.EventName
{
    // The events of the phone module (PublicModuleName.Phone_Item).
    public static class PhoneEventName
    {
        // Raised with a LineStatusArgs when the phone line is enabled, connects or disconnects. The key is the one the
        // main window subscribes to by name (FrmMain.Events.cs RegisterHandlers).
        public const string LineStatusUpdated = "LineUserClicked";
    }
}
