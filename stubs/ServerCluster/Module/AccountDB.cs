// Stands in for the CRM server's account service: the logged-on user's accounts with outside services, and their mailboxes' e-mails.
using System;
using System.Collections.Generic;
using System.Linq;
using PELDEBEX.ServerCluster.Account.Action;
using PELDEBEX.ServerCluster.Email.Capture;
using PELDEBEX.ServerCluster.Server;

namespace PELDEBEX.ServerCluster.Module
{
    public sealed class AccountDB
    {
        private readonly CrmServer _server;
        private readonly UserRecord _user;

        internal AccountDB(CrmServer server, UserRecord user)
        {
            _server = server;
            _user = user;
        }

        public IList<AccountBase> LoadAll(bool includeDisabled)
        {
            lock (_server.Data)
            {
                return _server.Data.Accounts
                    .Where(account => account.OwnerUserId == _user.Id && (includeDisabled || account.Enabled))
                    .Select(account => account.Copy())
                    .ToList();
            }
        }

        // The e-mails of the user's mailbox accounts, captured or sent, the latest first.
        public IList<CapturedEmail> LoadEmails()
        {
            lock (_server.Data)
            {
                return _user.MayList("Email")
                    ? _server.Data.CapturedEmails.Where(email => MailBoxes().Any(account => account.Id == email.AccountId)).OrderByDescending(email => email.SentOn).ToList()
                    : new List<CapturedEmail>();
            }
        }

        // An e-mail is sent from the user's first mailbox account and kept as its sent message. False when the user may not
        // send e-mails, has no mailbox account or gives no address.
        public bool SendEmail(string to, string subject, string text)
        {
            lock (_server.Data)
            {
                MailBox account = MailBoxes().FirstOrDefault();
                if (!_user.MayUpdate("Email") || account == null || string.IsNullOrEmpty(to))
                {
                    return false;
                }
                _server.Data.CapturedEmails.Add(new CapturedEmail
                {
                    Id = Guid.NewGuid(),
                    AccountId = account.Id,
                    MessageId = Guid.NewGuid().ToString(),
                    Subject = subject,
                    From = account.Name,
                    To = to,
                    Text = text,
                    SentOn = DateTime.UtcNow,
                    ItemDirection = ItemDirection.Outgoing,
                    ContactId = _server.Data.Contacts.FirstOrDefault(contact => string.Equals(contact.Email, to, StringComparison.OrdinalIgnoreCase))?.Id
                });
                return true;
            }
        }

        private IEnumerable<MailBox> MailBoxes()
        {
            return _server.Data.Accounts.OfType<MailBox>().Where(account => account.OwnerUserId == _user.Id && account.Enabled);
        }
    }
}
