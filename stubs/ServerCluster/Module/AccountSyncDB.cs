// Stands in for the CRM server's mail sync: a cancellable background job captures a mail account's new messages.
using System;
using System.Collections.Generic;
using System.Linq;
using PELDEBEX.ServerCluster.Account.Action;
using PELDEBEX.ServerCluster.Email.Capture;
using PELDEBEX.ServerCluster.Exchange;
using PELDEBEX.ServerCluster.Server;

namespace PELDEBEX.ServerCluster.Module
{
    public sealed class AccountSyncDB
    {
        private readonly CrmServer _server;
        private readonly UserRecord _user;

        internal AccountSyncDB(CrmServer server, UserRecord user)
        {
            _server = server;
            _user = user;
        }

        public void ForceSync(Guid accountId)
        {
            lock (_server.Data)
            {
                if (!_server.Data.Accounts.Any(account => account.Id == accountId && account.OwnerUserId == _user.Id))
                {
                    throw new KeyNotFoundException($"The user {_user.UserName} has no account {accountId}.");
                }
            }
            _server.StartJob(accountId, job => Synchronize(job, accountId));
        }

        public void Cancel(Guid accountId)
        {
            _server.CancelJob(accountId);
        }

        // The progress lines written after the given stamp, and the stamp of the last one (to send next time).
        public (long, IList<AsyncRequestProgress>) GetProgressList(Guid accountId, long latestSyncTime)
        {
            return _server.Progress.Since(accountId, latestSyncTime);
        }

        // An e-mail a sync captured into the CRM.
        public CapturedEmail GetCapturedEmail(Guid id)
        {
            lock (_server.Data)
            {
                return _server.Data.CapturedEmails.FirstOrDefault(email => email.Id == id) ?? throw new KeyNotFoundException($"The server has no e-mail {id}.");
            }
        }

        private void Synchronize(SyncJob job, Guid accountId)
        {
            ServerData data = _server.Data;
            var captured = new List<CapturedEmail>();
            Guid owner;
            string name;
            List<RemoteMessage> pending;
            lock (data)
            {
                AccountBase account = data.Accounts.First(candidate => candidate.Id == accountId);
                name = account.Name;
                owner = account.OwnerUserId;
                pending = account.RemoteMessages
                    .Where(message => !data.CapturedEmails.Any(email => email.AccountId == accountId && email.MessageId == message.MessageId))
                    .ToList();
            }

            job.Report(pending.Count, 0, $"Synchronizing {name}: {pending.Count} new message(s).", AsyncRequestStatus.Waiting);
            for (int i = 0; i < pending.Count; i++)
            {
                if (!job.Step())
                {
                    job.Report(pending.Count, i, $"The synchronization of {name} was cancelled.", AsyncRequestStatus.Cancelled);
                    _server.Announce(owner, captured.ToArray());
                    return;
                }

                RemoteMessage message = pending[i];
                lock (data)
                {
                    captured.Add(new CapturedEmail
                    {
                        Id = Guid.NewGuid(),
                        AccountId = accountId,
                        MessageId = message.MessageId,
                        Subject = message.Subject,
                        From = message.From,
                        SentOn = message.SentOn,
                        ItemDirection = ItemDirection.Incoming,
                        ContactId = data.Contacts.FirstOrDefault(contact => string.Equals(contact.Email, message.From, StringComparison.OrdinalIgnoreCase))?.Id
                    });
                    data.CapturedEmails.Add(captured[i]);
                }
                job.Report(pending.Count, i + 1, $"Captured \"{message.Subject}\" from {message.From}.", AsyncRequestStatus.Waiting);
            }
            job.Report(pending.Count, pending.Count, $"{name} is synchronized.", AsyncRequestStatus.Completed);
            _server.Announce(owner, captured.ToArray());
        }
    }
}
