namespace PELDEBEX.Client.Framework.Scan.LogPanel.EventArgs
{
    // The scanned documents that arrived together.
    public class ScanEventArgs : System.EventArgs
    {
        public ScanEventArgs(params Item[] scan)
        {
            Scan = scan;
        }

        public Item[] Scan { get; }

        // One document arrived.
        public sealed class Item
        {
            public Item(ScanDocument scan)
            {
                Scan = scan;
            }

            public ScanDocument Scan { get; }
        }
    }
}
