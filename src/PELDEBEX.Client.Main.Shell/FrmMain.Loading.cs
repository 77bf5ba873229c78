/*
 * Handles the end of main-window startup and polls QuickBooks sync progress. FinishLoading sets
 * the global loading flag, runs the application-started action, then asks ClientEvent to check its
 * queued messages. SyncQuickBooksProgress keeps state between calls in isBusy, pendingCount,
 * tickCount and LastProgressId. A busy flag guarded by QueueLock lets only one poll run at a time,
 * and a countdown slows polling after repeated empty results. Progress that is fetched is passed
 * to the UI thread through Invoke.
 */
#region

using System;
using Microsoft.Extensions.Logging;
using PELDEBEX.Client.Access.Event;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework;
using PELDEBEX.Utils.Common;

#endregion

namespace PELDEBEX.Client.Main.Shell
{
    public sealed partial class FrmMain
    {
        private void RaiseLoadedEvent()
        {
            OnReloginRequested(null, this, null);
        }

        private void FinishLoading()
        {
            Global.Global.IsFinishedLoading = true;

            Actions.PerformAction(((int)PeldebexAction.OnApplicationStarted).ToString(), PeldebexActionType.OnApplicationStarted,
                this, null);
            // Runs after the loading flag is set and the started action has run.
            ClientEvent.Instance.CheckQueuedMessages();
        }

        private void SyncQuickBooksProgress()
        {
            if (Global.Global.QuickBooksOnlineAccount == null && Global.Global.QuickBooksDesktopAccount == null)
            {
                return; // No quickbook account
            }

            // The isBusy check and set share one lock, so two callers cannot both start a poll. A
            // caller that returns here never set isBusy, so it must not clear it.
            using (var sLock = TimedLock.Lock(QueueLock))
            {
                if (isBusy)
                {
                    return;
                }

                isBusy = true;
            }


            try
            {
                if (!Global.Global.IsClientConnected)
                {
                    return;
                }

                // This is a countdown throttle. From 0 it drops to -1 and the poll runs. From 3,
                // the next two calls return and the third call polls.
                pendingCount--;
                if (pendingCount > 0)
                {
                    return;
                }

                (LastProgressId, var progressById) =
                    ServerProvider.Instance.Server.QuickBooksSyncDB.GetProgressList(LastProgressId);
                if (progressById.Count == 0)
                {
                    tickCount++;
                    // After five empty results in a row, tickCount stays at 5 and polling drops to
                    // every third call. Any non-empty result goes back to polling on every call.
                    if (tickCount >= 5)
                    {
                        tickCount = 5;
                        pendingCount = 3;
                    }
                    else
                    {
                        pendingCount = 0;
                    }
                }
                else
                {
                    pendingCount = 0;
                    tickCount = 0;
                }

                Invoke(new Action(() => UpdateAllAccountsProgress(progressById)));
            }
            catch (Exception exception)
            {
                logger.LogError(exception, "Quick book sync failed");
            }
            finally
            {
                // Also runs on the early returns inside try, so a flag set above is cleared.
                using var sLock = TimedLock.Lock(QueueLock);
                isBusy = false;
            }
        }

        private void RefreshAccountSyncs()
        {
            foreach (var key in ItemsById.Keys)
            {
                RefreshAccountSync(key);
            }
        }
    }
}
