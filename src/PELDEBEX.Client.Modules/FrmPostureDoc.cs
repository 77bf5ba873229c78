using PELDEBEX.Client.Documents;
using PELDEBEX.Client.Framework.Attributes;

namespace PELDEBEX.Client.Modules
{
    /// <summary>
    /// The posture-document window: the documents of the server's depot and who has them checked out.
    /// </summary>
    [Module("PostureDoc.Modules.FrmPostureDoc")]
    public class FrmPostureDoc : RecordWindow
    {
        protected override void LoadRecords()
        {
            ShowRecords(FileExplorer.DepotRecords(), FileExplorer.DepotFields);
        }
    }
}
