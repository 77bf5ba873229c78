namespace PELDEBEX.Client.Framework.Common
{
    // The event raised on ModuleInfoCollection.DefaultModule when the server tells of items created or changed
    // (ListViewEventArgs of one kind).
    public static class ItemCustomEvents
    {
        public const string ItemUpdated = "ItemCustomEvents.ItemUpdated";
    }
}
