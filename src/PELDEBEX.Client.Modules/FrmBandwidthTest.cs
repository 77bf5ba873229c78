using System.Diagnostics;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Language;

namespace PELDEBEX.Client.Modules
{
    /// <summary>
    /// The bandwidth test: times a series of requests for the contacts to the server the client is connected to.
    /// </summary>
    [Module(ModuleName.BandwidthTest)]
    public class FrmBandwidthTest : RecordWindow
    {
        private const int Requests = 100;

        protected override void LoadRecords()
        {
            int records = 0;
            Stopwatch watch = Stopwatch.StartNew();
            for (int i = 0; i < Requests; i++)
            {
                records += ServerProvider.Server.ContactDB.LoadAll().Count;
            }
            watch.Stop();
            double seconds = System.Math.Max(watch.Elapsed.TotalSeconds, 1e-6);
            ShowRecords(new[]
            {
                new { Test = LanguageService.GetString("Bandwidth.Server"), Result = ServerProvider.WorkingUrl },
                new { Test = LanguageService.GetString("Bandwidth.Requests"), Result = Requests.ToString() },
                new { Test = LanguageService.GetString("Bandwidth.Time"), Result = watch.Elapsed.TotalMilliseconds.ToString("0.0") },
                new { Test = LanguageService.GetString("Bandwidth.RequestsPerSecond"), Result = (Requests / seconds).ToString("0") },
                new { Test = LanguageService.GetString("Bandwidth.RecordsPerSecond"), Result = (records / seconds).ToString("0") }
            }, "Test", "Result");
        }
    }
}
