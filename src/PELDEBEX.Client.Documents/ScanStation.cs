using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Modules;

namespace PELDEBEX.Client.Documents
{
    /// <summary>
    /// The scan station: the documents scanned into the server's depot.
    /// </summary>
    [Module("Workstation.ScanStation.Modules.ctrlMain")]
    public class ScanStation : RecordPanel
    {
        protected override void LoadRecords()
        {
            ShowRecords(FileExplorer.DepotRecords(), FileExplorer.DepotFields);
        }
    }
}
