namespace PELDEBEX.Client.Scan
{
    // The event raised on ModuleInfoCollection.DefaultModule when scanned documents arrive (ScanEventArgs).
    public static class ScanCustomEvents
    {
        public const string NewScanArrived = "ScanCustomEvents.NewScanArrived";
    }
}
