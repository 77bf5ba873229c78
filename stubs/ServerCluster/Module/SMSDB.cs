// Stands in for the CRM server's SMS service: the text-message conversations the user may list.
using System;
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

        // The numbers text messages come to, with their users.
        public IList<UserSMSNumber> LoadUserSMSNumbers()
        {
            lock (_server.Data)
            {
                return _server.Data.Users.Where(user => user.SmsNumber != null).Select(user => new UserSMSNumber { SMSNumber = user.SmsNumber, UserId = user.Id }).ToList();
            }
        }

        // A text message is sent to a customer: it is kept as the last message of the conversation with the customer's
        // number, a new one from the user's number when there is none. False when the user may not send text messages.
        public bool Send(string customerName, string customerNumber, string text)
        {
            lock (_server.Data)
            {
                if (!_user.MayUpdate("SMSMessage"))
                {
                    return false;
                }
                SMSMainListView conversation = _server.Data.SmsConversations.FirstOrDefault(kept => kept.CustomerNumber == customerNumber);
                if (conversation == null)
                {
                    conversation = new SMSMainListView { Id = Guid.NewGuid(), IsRead = true, SMSNumber = _user.SmsNumber, CustomerName = customerName, CustomerNumber = customerNumber };
                    _server.Data.SmsConversations.Add(conversation);
                }
                conversation.LastMessageSummary = text;
                return true;
            }
        }

        // A text message comes in: its conversation is added, or changed and unread again, and the clients are told.
        public void Receive(SMSMainListView conversation)
        {
            lock (_server.Data)
            {
                _server.Data.SmsConversations.RemoveAll(kept => kept.Id == conversation.Id);
                _server.Data.SmsConversations.Add(conversation);
            }
            _server.Announce(null, conversation);
        }
    }
}
