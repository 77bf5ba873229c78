// Stands in for the CRM server's contract: the telephony (audio-visual) configuration of the server.
namespace PELDEBEX.ServerCluster.Server
{
    public class AudioVisualConfiguration
    {
        public string CurrentCountryCode { get; set; }
    }
}
