using PELDEBEX.Client.Access.Event;
using System;
using PELDEBEX.ServerCluster.Server;

namespace PELDEBEX.Client.Access.Proxy
{
    // The client's connection to the server, as one logged-on user; Close logs off (the server stops with its last
    // connection).
    public sealed class ProxyConnection
    {
        private readonly ServerSession _session;

        internal ProxyConnection(ServerSession session)
        {
            _session = session;
            Server = new ClientImpl(session);
            session.ItemsUpdated += ItemEvent.Raise;
            session.RemindersDue += ItemEvent.Remind;
            session.NewVersionAvailable += ItemEvent.RaiseNewVersion;
            session.Listen(typeof(ProxyConnection).Assembly.GetName().Version);
        }

        public IClientImpl Server { get; }

        public string Url => _session.Url;

        public Guid UserId => _session.UserId;

        public Guid ContactId => _session.ContactId;

        public string UserName => _session.UserName;

        public void Close()
        {
            ServerProvider.Forget(this);
            _session.ItemsUpdated -= ItemEvent.Raise;
            _session.Close();
        }
    }
}
