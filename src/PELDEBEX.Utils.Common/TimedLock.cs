using System;
using System.Threading;

namespace PELDEBEX.Utils.Common
{
    public sealed class TimedLock : IDisposable
    {
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        private readonly object _target;

        private TimedLock(object target)
        {
            _target = target;
        }

        public static IDisposable Lock(object target)
        {
            if (!Monitor.TryEnter(target, Timeout))
            {
                throw new TimeoutException("Timed out waiting for lock");
            }
            return new TimedLock(target);
        }

        public void Dispose()
        {
            Monitor.Exit(_target);
        }
    }
}
