/*
 * A background thread rotates redemption.log, which sits beside the executing assembly, about
 * every ten seconds. Once the log exceeds 10485760 bytes it becomes old_redemption.log, replacing
 * any earlier copy. The static constructor creates the single Instance. Init starts the thread and
 * Dispose stops it, and both share the Terminate flag through a timed lock.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using PELDEBEX.Client.Global;
using Microsoft.Extensions.Logging;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.Client.Main.Shell
{
  public class RedemptionLog : IDisposable
  {
    private static readonly ILogger Logger = AppLogger.CreateLogger(MethodBase.GetCurrentMethod()?.DeclaringType);

    public static RedemptionLog Instance { get; private set; }

    private Thread _thread;
    private bool _terminate;
    private readonly object _terminateLock = new object();

    static RedemptionLog()
    {
      Instance = new RedemptionLog();
    }

    /// <summary>
    /// The flag is cleared first, so Init can start a fresh thread after an earlier Dispose.
    /// </summary>
    public void Init()
    {
      SetTerminate(false);
      _thread = new Thread(MainFunction) { Name = "RedemptionLog.cs", IsBackground = true };
      _thread.Start();
    }

    private void MainFunction()
    {

      string redmlog = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "redemption.log");

      while (!Terminate)
      {
        try
        {
          if (File.Exists(redmlog))
          {
            FileInfo logfi = new FileInfo(redmlog);
            if (logfi.Length > 10485760L) //> 10 Mega
            {
              string oldLog = Path.Combine(Path.GetDirectoryName(redmlog), "old_redemption.log");
              if (File.Exists(oldLog))
              {
                File.Delete(oldLog);
              }
              File.Move(redmlog, oldLog);
            }
          }
        }
        catch (ThreadAbortException e)
        {
          // Without ResetAbort the abort would be rethrown at the end of the catch. With it, the
          // loop exits through break.
          Thread.ResetAbort();
          Logger.LogError(e, "Abort thread");
          break;
        }
        catch (Exception e)
        {
          Logger.LogError(e, "LOG REDEMPTION ERROR");
        }
        finally
        {
          // Ten one-second sleeps, each checking Terminate, let a stop request end the wait within
          // about a second.
          for (int i = 0; i < 10; i++)
          {
            if (Terminate) break;
            Thread.Sleep(1000);
          }
        }
      }
    }

    private bool Terminate
    {
      get
      {
        using (TimedLock.Lock(_terminateLock))
        {
          return _terminate;
        }
      }
    }

    private void SetTerminate(bool value)
    {
      using (TimedLock.Lock(_terminateLock))
      {
        _terminate = value;
      }
    }

    public void Dispose()
    {
      SetTerminate(true);

      try
      {
        // Joining for ten seconds normally succeeds because the sleep loop checks the flag every
        // second.
        if (!_thread.Join(10000))
        {
          _thread.Abort();
        }

      }
      catch (Exception e)
      {
        Logger.LogError(e, "Error: ");
      }
    }
  }
}
