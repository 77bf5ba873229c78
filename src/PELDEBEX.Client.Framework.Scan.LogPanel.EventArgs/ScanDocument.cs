using System;

namespace PELDEBEX.Client.Framework.Scan.LogPanel.EventArgs
{
    // A scanned document, and the contact it is addressed to.
    public class ScanDocument
    {
        public Guid ToId { get; set; }

        public string Name { get; set; }
    }
}
