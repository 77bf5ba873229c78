// Stands in for the CRM server's bulk-email service: the log of the email blasts sent, the latest first.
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
                        .Select(email => new BulkEmail { Id = email.Id, Subject = email.Subject, SentOn = email.SentOn, Recipients = email.Recipients, Failed = email.Failed })
                        .ToList()
                    : new List<BulkEmail>();
            }
        }
    }
}
