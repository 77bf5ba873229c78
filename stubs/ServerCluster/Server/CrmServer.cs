// Stands in for the running CRM server: its data, its sync jobs and its licence service served over .NET Remoting.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using PELDEBEX.ServerCluster.Login;

namespace PELDEBEX.ServerCluster.Server
{
    internal sealed class CrmServer
    {
        private const string ChannelName = "PELDEBEX.ServerCluster";

        // Where the callers look for the licence service, from the folder of the connection's URL (or the URL itself).
        private static readonly string[] LicenseObjectsBesideUrl = { "PELDEBEX.ServerCluster.bin", "userLicense.rem" };

        private readonly Dictionary<Guid, SyncJob> _jobs = new Dictionary<Guid, SyncJob>();
        private readonly List<MarshalByRefObject> _servedObjects = new List<MarshalByRefObject>();
        private TcpChannel _channel;
        private int _port;

        private CrmServer(ServerData data)
        {
            Data = data;
        }

        public ServerData Data { get; }

        public ProgressLog Progress { get; } = new ProgressLog();

        public string Url { get; private set; }

        // Items created or changed, told to the sessions of the given user (of every user when null).
        public event Action<Guid?, object[]> Announced;

        public void Announce(Guid? userId, params object[] items)
        {
            Announced?.Invoke(userId, items);
        }

        // Loads the data file and opens the channel; port 0 takes any free port (Url then says which).
        public static CrmServer Start(string host, int port, string path)
        {
            var server = new CrmServer(ServerData.Load());
            try
            {
                server.Open(host, port, path);
            }
            catch
            {
                server.Stop();
                throw;
            }
            return server;
        }

        // Port 0 asks for the server wherever it runs.
        public bool Answers(int port)
        {
            return port == 0 || port == _port;
        }

        public static bool IsLoopback(string host)
        {
            return string.Equals(host, "localhost", StringComparison.OrdinalIgnoreCase) || host == IPAddress.Loopback.ToString();
        }

        public void StartJob(Guid requestId, Action<SyncJob> work)
        {
            lock (_jobs)
            {
                if (_jobs.TryGetValue(requestId, out SyncJob running) && running.IsRunning)
                {
                    return;
                }
                var job = new SyncJob(requestId, Progress, work);
                _jobs[requestId] = job;
                job.Start();
            }
        }

        public void CancelJob(Guid requestId)
        {
            lock (_jobs)
            {
                if (_jobs.TryGetValue(requestId, out SyncJob job))
                {
                    job.Cancel();
                }
            }
        }

        public void Stop()
        {
            List<SyncJob> jobs;
            lock (_jobs)
            {
                jobs = _jobs.Values.ToList();
                _jobs.Clear();
            }
            jobs.ForEach(job => job.Stop());

            _servedObjects.ForEach(served => RemotingServices.Disconnect(served));
            _servedObjects.Clear();
            if (_channel == null)
            {
                return;
            }
            _channel.StopListening(null);
            if (ChannelServices.GetChannel(ChannelName) == _channel)
            {
                ChannelServices.UnregisterChannel(_channel);
            }
        }

        private void Open(string host, int port, string path)
        {
            var properties = new Hashtable { ["name"] = ChannelName, ["port"] = port, ["bindTo"] = IPAddress.Loopback.ToString() };
            _channel = new TcpChannel(properties, null, null);
            ChannelServices.RegisterChannel(_channel, false);
            _port = new Uri(((ChannelDataStore)_channel.ChannelData).ChannelUris[0]).Port;
            Url = $"tcp://{host}:{_port}/{path}";

            string folder = path.Substring(0, path.LastIndexOf('/') + 1);
            foreach (string objectUri in LicenseObjectsBesideUrl.Select(name => folder + name).Append(path + ServerAPI.Login.LICENSE_GET_LICENSE_FILE_USER))
            {
                var service = new UserLicenseService(Data.Organization);
                RemotingServices.Marshal(service, objectUri, typeof(IUserLicense));
                _servedObjects.Add(service);
            }
        }
    }
}
