// Stands in for the CRM server's QuickBooks sync: a cancellable background job exports companies, projects, categories.
using System;
using System.Collections.Generic;
using System.Linq;
using PELDEBEX.ServerCluster.Server;

namespace PELDEBEX.ServerCluster.Module
{
    public sealed class QuickBooksSyncDB
    {
        // The QuickBooks sync is one request for the whole server.
        private static readonly Guid RequestId = Guid.Empty;

        private readonly CrmServer _server;
        private readonly UserRecord _user;

        internal QuickBooksSyncDB(CrmServer server, UserRecord user)
        {
            _server = server;
            _user = user;
        }

        public void ForceSync()
        {
            _server.StartJob(RequestId, Export);
        }

        public void Cancel()
        {
            _server.CancelJob(RequestId);
        }

        // The progress lines written after the given stamp, and the stamp of the last one (to send next time).
        public (long, IList<AsyncRequestProgress>) GetProgressList(long latestSyncTime)
        {
            return _server.Progress.Since(RequestId, latestSyncTime);
        }

        private void Export(SyncJob job)
        {
            ServerData data = _server.Data;
            AccountBase account;
            List<(string Kind, BusinessRecord Record)> records;
            lock (data)
            {
                account = data.Accounts.FirstOrDefault(candidate => candidate.OwnerUserId == _user.Id && candidate.Enabled
                    && (candidate is QuickBooksOnlineAccount || candidate is QuickBooksDesktopAccount));
                records = data.Companies.Select(record => ("customer", record))
                    .Concat(data.Projects.Select(record => ("job", record)))
                    .Concat(data.Categories.Select(record => ("customer type", record)))
                    .ToList();
            }
            if (account == null)
            {
                job.Report(0, 0, $"The user {_user.UserName} has no QuickBooks account to export to.", AsyncRequestStatus.Failed);
                return;
            }

            job.Report(records.Count, 0, $"Exporting {records.Count} record(s) to QuickBooks ({account.Name}).", AsyncRequestStatus.Waiting);
            for (int i = 0; i < records.Count; i++)
            {
                if (!job.Step())
                {
                    job.Report(records.Count, i, "The QuickBooks export was cancelled.", AsyncRequestStatus.Cancelled);
                    return;
                }

                BusinessRecord record = records[i].Record;
                lock (data)
                {
                    record.QuickBooksId ??= "QB-" + (records.Count(exported => exported.Record.QuickBooksId != null) + 1);
                }
                job.Report(records.Count, i + 1, $"Exported the {records[i].Kind} {record.Name} as {record.QuickBooksId}.", AsyncRequestStatus.Waiting);
            }
            job.Report(records.Count, records.Count, "QuickBooks is up to date.", AsyncRequestStatus.Completed);
        }
    }
}
