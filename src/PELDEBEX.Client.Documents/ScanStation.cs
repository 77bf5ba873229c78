using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Modules;

namespace PELDEBEX.Client.Documents
{
    /// <summary>
    /// The scan station: the documents scanned (or faxed) into the server's depot; the older main window's fax station
    /// and business-card scanner show the same.
    /// </summary>
    [Module("Workstation.ScanStation.Modules.ctrlMain")]
    [Module("Workstation.FaxStation.Modules.ctrlMain")]
    [Module("BusinessCard.Main.Modules.ScannerMain")]
    public class ScanStation : RecordPanel
    {
        protected override void LoadRecords()
        {
            ShowRecords(FileExplorer.DepotRecords(), FileExplorer.DepotFields);
        }
    }
}
