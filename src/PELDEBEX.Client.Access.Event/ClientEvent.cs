using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Extensions.Logging;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Default.EventArgs;
using PELDEBEX.Client.Framework.Default.Types;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.Client.Access.Event
{
    // The client's events about its connection to the server. It keeps the state of the connection and raises its
    // changes, and the server's news for the session, on ModuleInfoCollection.DefaultModule, on the main window's thread
    // once there is one. Until the client has finished loading (CheckQueuedMessages) they are queued; after Stop nothing
    // more is raised until the next login starts a new connection (Start).
    public sealed class ClientEvent
    {
        // The key under which the main window listens for connection-status changes (FrmMain.Events.cs
        // RegisterHandlers).
        private const string ConnectionStatusKey = "NotificationAlert";

        private static readonly ILogger Logger = AppLogger.CreateLogger(typeof(ClientEvent));
        private static readonly Lazy<ClientEvent> LazyInstance = new Lazy<ClientEvent>(() => new ClientEvent());

        private readonly object _lock = new object();
        private readonly Queue<Tuple<string, object, EventArgs>> _queued = new Queue<Tuple<string, object, EventArgs>>();
        private ConnectionStatus? _status;
        private bool _delivering;
        private bool _stopped;

        private ClientEvent()
        {
        }

        public static ClientEvent Instance => LazyInstance.Value;

        // The state of the connection: the last one raised; before any, logged in once the user has logged in
        // through a connection.
        public ConnectionStatus IfConnected
        {
            get
            {
                lock (_lock)
                {
                    if (_status.HasValue)
                    {
                        return _status.Value;
                    }
                }
                return Global.Global.CurrentConnection != null ? ConnectionStatus.LoggedIn : ConnectionStatus.NotConnected;
            }
        }

        public void RaiseConnectionStatus(object sender, ConnectionStatusEventArgs e)
        {
            lock (_lock)
            {
                if (_stopped)
                {
                    return;
                }
                _status = e.Connected;
            }
            RaiseNews(ConnectionStatusKey, sender, e);
        }

        // The server's news under the key the main window listens on, raised like the changes of the connection.
        public void RaiseNews(string key, object sender, EventArgs e)
        {
            lock (_lock)
            {
                if (_stopped)
                {
                    return;
                }
                if (!_delivering)
                {
                    _queued.Enqueue(Tuple.Create(key, sender, e));
                    return;
                }
            }
            Deliver(key, sender, e);
        }

        // Called once the client has finished loading: raises the changes queued until then, and from now on raises
        // each change as it comes.
        public void CheckQueuedMessages()
        {
            Tuple<string, object, EventArgs>[] queued;
            lock (_lock)
            {
                if (_stopped)
                {
                    return;
                }
                _delivering = true;
                queued = _queued.ToArray();
                _queued.Clear();
            }
            foreach (Tuple<string, object, EventArgs> message in queued)
            {
                Deliver(message.Item1, message.Item2, message.Item3);
            }
        }

        // Called when the user logs in: a new connection, whose changes are queued until the client has
        // finished loading (CheckQueuedMessages).
        public void Start()
        {
            lock (_lock)
            {
                _stopped = false;
                _delivering = false;
                _queued.Clear();
                _status = null;
            }
        }

        // Called when the client closes: the connection is closed and nothing more is raised.
        public void Stop()
        {
            lock (_lock)
            {
                _stopped = true;
                _delivering = false;
                _queued.Clear();
                _status = ConnectionStatus.Closed;
            }
        }

        private static void Deliver(string key, object sender, EventArgs e)
        {
            Form mainForm = Global.Global.FrmMain;
            if (mainForm != null && !mainForm.IsDisposed && mainForm.IsHandleCreated && mainForm.InvokeRequired)
            {
                mainForm.BeginInvoke(new Action(() => Raise(key, sender, e)));
                return;
            }
            Raise(key, sender, e);
        }

        private static void Raise(string key, object sender, EventArgs e)
        {
            try
            {
                ModuleInfoCollection.DefaultModule.RaiseSupportedEvent(key, sender, e);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "A handler of {Key} failed.", key);
            }
        }
    }
}
