// Stands in for the CRM server's telephony (audio-visual) service: its configuration.
namespace PELDEBEX.ServerCluster.Server
{
    public sealed class AudioVisualServerDB
    {
        private readonly CrmServer _server;

        internal AudioVisualServerDB(CrmServer server)
        {
            _server = server;
        }

        public AudioVisualConfiguration GetAudioVisualConfiguration()
        {
            lock (_server.Data)
            {
                return new AudioVisualConfiguration { CurrentCountryCode = _server.Data.AudioVisual.CurrentCountryCode };
            }
        }
    }
}
