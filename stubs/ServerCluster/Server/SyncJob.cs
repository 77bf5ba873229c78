// Stands in for the CRM server's background requests: one sync on its own thread, writing progress, cancellable.
using System;
using System.Threading;
using PELDEBEX.ServerCluster.Module;

namespace PELDEBEX.ServerCluster.Server
{
    internal sealed class SyncJob
    {
        private static readonly TimeSpan StepTime = TimeSpan.FromMilliseconds(200);

        private readonly Guid _requestId;
        private readonly ProgressLog _log;
        private readonly ManualResetEvent _cancelled = new ManualResetEvent(false);
        private readonly Thread _thread;

        public SyncJob(Guid requestId, ProgressLog log, Action<SyncJob> work)
        {
            _requestId = requestId;
            _log = log;
            _thread = new Thread(() => Run(work)) { IsBackground = true, Name = "PELDEBEX.ServerCluster sync " + requestId };
        }

        public bool IsRunning => _thread.IsAlive;

        public void Start()
        {
            _thread.Start();
        }

        public void Cancel()
        {
            _cancelled.Set();
        }

        public void Stop()
        {
            Cancel();
            _thread.Join(TimeSpan.FromSeconds(5));
        }

        // Takes the time one step of the sync takes; false when the sync was cancelled meanwhile.
        public bool Step()
        {
            return !_cancelled.WaitOne(StepTime);
        }

        public void Report(int total, int current, string message, AsyncRequestStatus status)
        {
            _log.Add(_requestId, total, current, message, status);
        }

        private void Run(Action<SyncJob> work)
        {
            try
            {
                work(this);
            }
            catch (Exception ex)
            {
                Report(0, 0, "The synchronization failed: " + ex.Message, AsyncRequestStatus.Failed);
            }
        }
    }
}
