// Stands in for the CRM server's bulk-email service: the log of the email blasts sent, the latest first, and new ones.
using System;
using System.Collections.Generic;
using System.Linq;
using PELDEBEX.ServerCluster.Server;

namespace PELDEBEX.ServerCluster.Email
{
    public sealed class BulkEmailDB
    {
        private readonly CrmServer _server;
        private readonly UserRecord _user;

        internal BulkEmailDB(CrmServer server, UserRecord user)
        {
            _server = server;
            _user = user;
        }

        public IList<BulkEmail> LoadLog()
        {
            lock (_server.Data)
            {
                return _user.MayList("Email")
                    ? _server.Data.BulkEmails.OrderByDescending(email => email.SentOn)
                        .Select(email => new BulkEmail { Id = email.Id, Subject = email.Subject, SentOn = email.SentOn, Recipients = email.Recipients, RecipientIds = email.RecipientIds.ToList(), Failed = email.Failed })
                        .ToList()
                    : new List<BulkEmail>();
            }
        }

        // An email blast is sent to the records and logged; false when the user may not send e-mails.
        public bool Send(string subject, IList<Guid> recipientIds)
        {
            lock (_server.Data)
            {
                if (!_user.MayUpdate("Email"))
                {
                    return false;
                }
                _server.Data.BulkEmails.Add(new BulkEmail { Id = Guid.NewGuid(), Subject = subject, SentOn = DateTime.UtcNow, Recipients = recipientIds.Count, RecipientIds = recipientIds.ToList() });
                return true;
            }
        }
    }
}
