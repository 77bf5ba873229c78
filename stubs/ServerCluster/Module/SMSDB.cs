// Stands in for the CRM server's SMS service: the text-message conversations the user may list.
using System.Collections.Generic;
using System.Linq;
using PELDEBEX.ServerCluster.Server;

namespace PELDEBEX.ServerCluster.Module
{
    public sealed class SMSDB
    {
        private readonly CrmServer _server;
        private readonly UserRecord _user;

        internal SMSDB(CrmServer server, UserRecord user)
        {
            _server = server;
            _user = user;
        }

        public IList<SMSMainListView> LoadAll()
        {
            lock (_server.Data)
            {
                return _user.MayList("SMSMessage")
                    ? _server.Data.SmsConversations.Select(sms => new SMSMainListView
                    {
                        Id = sms.Id,
                        IsRead = sms.IsRead,
                        SMSNumber = sms.SMSNumber,
                        CustomerName = sms.CustomerName,
                        CustomerNumber = sms.CustomerNumber,
                        LastMessageSummary = sms.LastMessageSummary
                    }).ToList()
                    : new List<SMSMainListView>();
            }
        }
    }
}
