using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using PELDEBEX.Client.Main.Shell;
using Xunit;

namespace PELDEBEX.Client.Tests
{
    public class RedemptionLogTests
    {
        [Fact]
        public void InitMovesALogOverTenMegabytesAsideAndDisposeStopsTheThread()
        {
            string dir = Path.GetDirectoryName(typeof(RedemptionLog).Assembly.Location);
            string log = Path.Combine(dir, "redemption.log");
            string oldLog = Path.Combine(dir, "old_redemption.log");
            File.WriteAllText(oldLog, "older");
            using (FileStream stream = File.Create(log))
            {
                stream.SetLength(10485761L);
            }
            try
            {
                RedemptionLog.Instance.Init();
                Stopwatch watch = Stopwatch.StartNew();
                while (File.Exists(log) && watch.Elapsed < TimeSpan.FromSeconds(5))
                {
                    Thread.Sleep(50);
                }

                Assert.False(File.Exists(log));
                Assert.Equal(10485761L, new FileInfo(oldLog).Length);

                RedemptionLog.Instance.Dispose();
                Thread thread = (Thread)typeof(RedemptionLog).GetField("_thread", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(RedemptionLog.Instance);
                Assert.False(thread.IsAlive);
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(8));
            }
            finally
            {
                File.Delete(log);
                File.Delete(oldLog);
            }
        }
    }
}
