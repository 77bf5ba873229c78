// Stands in for the CRM server's request log: the progress lines of each sync, with the stamps clients send back.
using System;
using System.Collections.Generic;
using System.Linq;
using PELDEBEX.ServerCluster.Module;

namespace PELDEBEX.ServerCluster.Server
{
    internal sealed class ProgressLog
    {
        private const int MaxLinesPerRequest = 1000;

        private readonly Dictionary<Guid, List<AsyncRequestProgress>> _lines = new Dictionary<Guid, List<AsyncRequestProgress>>();
        private long _lastStamp = DateTime.UtcNow.Ticks;

        public void Add(Guid requestId, int total, int current, string message, AsyncRequestStatus status)
        {
            lock (_lines)
            {
                if (!_lines.TryGetValue(requestId, out List<AsyncRequestProgress> lines))
                {
                    _lines[requestId] = lines = new List<AsyncRequestProgress>();
                }
                _lastStamp = Math.Max(_lastStamp + 1, DateTime.UtcNow.Ticks);
                lines.Add(new AsyncRequestProgress { Total = total, Current = current, Message = message, Status = status, Stamp = _lastStamp });
                if (lines.Count > MaxLinesPerRequest)
                {
                    lines.RemoveAt(0);
                }
            }
        }

        public (long, IList<AsyncRequestProgress>) Since(Guid requestId, long stamp)
        {
            lock (_lines)
            {
                List<AsyncRequestProgress> newer = _lines.TryGetValue(requestId, out List<AsyncRequestProgress> lines)
                    ? lines.Where(line => line.Stamp > stamp).ToList()
                    : new List<AsyncRequestProgress>();
                return (newer.Count == 0 ? stamp : newer[newer.Count - 1].Stamp, newer);
            }
        }
    }
}
