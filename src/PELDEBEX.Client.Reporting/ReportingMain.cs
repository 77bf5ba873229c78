using System.Linq;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Modules;

namespace PELDEBEX.Client.Reporting
{
    /// <summary>
    /// The Reporting pane's overview: each report and how many records it holds.
    /// </summary>
    [Module("Reporting.Modules.ReportingMain")]
    public class ReportingMain : RecordPanel
    {
        protected override void LoadRecords()
        {
            ShowRecords(ReportPanel.Names.Select(name => new { Report = LanguageService.GetString(name), Records = ReportPanel.RecordsOf(name).Rows.Count }), "Report", "Records");
        }
    }
}
