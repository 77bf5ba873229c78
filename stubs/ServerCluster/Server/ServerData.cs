// Stands in for the CRM server's storage: everything the server knows, loaded from ServerData.json when it starts.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using PELDEBEX.ServerCluster.Accounting;
using PELDEBEX.ServerCluster.Calendar;
using PELDEBEX.ServerCluster.Document;
using PELDEBEX.ServerCluster.Email;
using PELDEBEX.ServerCluster.Email.Capture;
using PELDEBEX.ServerCluster.Entity;
using PELDEBEX.ServerCluster.Exchange;
using PELDEBEX.ServerCluster.Module;
using PELDEBEX.ServerCluster.Sync.WordPress;

namespace PELDEBEX.ServerCluster.Server
{
    internal sealed class ServerData
    {
        public const string FileName = "ServerData.json";

        private static readonly Dictionary<string, Func<AccountBase>> AccountKinds = new Dictionary<string, Func<AccountBase>>
        {
            ["MailBox"] = () => new MailBox(),
            ["Google"] = () => new GoogleAccount(),
            ["Microsoft365"] = () => new Microsoft365Account(),
            ["QuickBooksOnline"] = () => new QuickBooksOnlineAccount(),
            ["QuickBooksDesktop"] = () => new QuickBooksDesktopAccount(),
            ["Outlook"] = () => new OutlookAccount()
        };

        public string Organization { get; private set; }

        // The client version the server publishes: a client older than it hears of it at login.
        public string ClientVersion { get; private set; }

        public List<UserRecord> Users { get; } = new List<UserRecord>();

        public List<ContactOwner> Contacts { get; } = new List<ContactOwner>();

        public List<BusinessRecord> Companies { get; } = new List<BusinessRecord>();

        public List<BusinessRecord> Categories { get; } = new List<BusinessRecord>();

        public List<BusinessRecord> Projects { get; } = new List<BusinessRecord>();

        public List<Task.Task> Tasks { get; } = new List<Task.Task>();

        public List<Opportunity.Opportunity> Opportunities { get; } = new List<Opportunity.Opportunity>();

        public List<DocumentLong> Documents { get; } = new List<DocumentLong>();

        public List<AccountBase> Accounts { get; } = new List<AccountBase>();

        public List<CalendarShare> CalendarShares { get; } = new List<CalendarShare>();

        public List<CalendarEntry> CalendarEntries { get; } = new List<CalendarEntry>();

        public List<Invoice> Invoices { get; } = new List<Invoice>();

        public List<BulkEmail> BulkEmails { get; } = new List<BulkEmail>();

        public List<SMSMainListView> SmsConversations { get; } = new List<SMSMainListView>();

        public List<TicketListView> Tickets { get; } = new List<TicketListView>();

        public List<CapturedEmail> CapturedEmails { get; } = new List<CapturedEmail>();

        public Dictionary<string, string> ServerSettings { get; } = new Dictionary<string, string>(StringComparer.Ordinal);

        public Dictionary<string, string> LocalSettings { get; } = new Dictionary<string, string>(StringComparer.Ordinal);

        public AudioVisualConfiguration AudioVisual { get; private set; }

        public List<FormConfig> FormConfigs { get; } = new List<FormConfig>();

        public WordPressAccount WordPressAccount { get; private set; }

        public static ServerData Load()
        {
            string path = Path.Combine(Path.GetDirectoryName(typeof(ServerData).Assembly.Location) ?? ".", FileName);
            var root = (Dictionary<string, object>)JsonReader.Parse(File.ReadAllText(path));
            var data = new ServerData { Organization = Text(root, "Organization"), ClientVersion = Text(root, "ClientVersion") };

            foreach (var user in Items(root, "Users"))
            {
                var record = new UserRecord
                {
                    Id = Id(user, "Id"),
                    UserName = Text(user, "UserName"),
                    Password = Text(user, "Password") ?? string.Empty,
                    ContactId = Id(user, "ContactId"),
                    FirstName = Text(user, "FirstName"),
                    LastName = Text(user, "LastName"),
                    SmsNumber = Text(user, "SmsNumber"),
                    AllowSystemConfig = user.TryGetValue("AllowSystemConfig", out object allow) && Equals(allow, true)
                };
                foreach (var right in Section(user, "Rights"))
                {
                    record.Rights[right.Key] = ((List<object>)right.Value).Select(name => (AccessRight)Enum.Parse(typeof(AccessRight), (string)name)).ToList();
                }
                Copy(Section(user, "Settings"), record.Settings);
                data.Users.Add(record);
            }

            data.Contacts.AddRange(Items(root, "Contacts").Select(contact => new ContactOwner
            {
                Id = Id(contact, "Id"),
                FirstName = Text(contact, "FirstName"),
                LastName = Text(contact, "LastName"),
                Email = Text(contact, "Email"),
                CompanyId = OptionalId(contact, "CompanyId")
            }));
            data.Companies.AddRange(Records(root, "Companies"));
            data.Categories.AddRange(Records(root, "Categories"));
            data.Projects.AddRange(Records(root, "Projects"));
            data.Tasks.AddRange(Items(root, "Tasks").Select(task => new Task.Task
            {
                Id = Id(task, "Id"),
                Subject = Text(task, "Subject"),
                OwnerId = Id(task, "OwnerId"),
                RecordId = OptionalId(task, "RecordId"),
                DueDate = Date(task, "DueDate") ?? DateTime.MinValue,
                IsCompleted = task.TryGetValue("IsCompleted", out object completed) && Equals(completed, true)
            }));
            data.Opportunities.AddRange(Items(root, "Opportunities").Select(opportunity => new Opportunity.Opportunity
            {
                Id = Id(opportunity, "Id"),
                Name = Text(opportunity, "Name"),
                OwnerId = Id(opportunity, "OwnerId"),
                RecordId = OptionalId(opportunity, "RecordId"),
                Amount = Convert.ToDecimal(opportunity.TryGetValue("Amount", out object amount) ? amount : 0d, CultureInfo.InvariantCulture),
                ReminderTime = Date(opportunity, "ReminderTime") ?? DateTime.MinValue
            }));
            data.Documents.AddRange(Items(root, "Documents").Select(document => new DocumentLong
            {
                Id = Id(document, "Id"),
                Name = Text(document, "Name"),
                CheckedOutBy = OptionalId(document, "CheckedOutBy"),
                CheckedOutOn = Date(document, "CheckedOutOn")
            }));

            foreach (var item in Items(root, "Accounts"))
            {
                AccountBase account = AccountKinds[Text(item, "Kind")]();
                account.Id = Id(item, "Id");
                account.Name = Text(item, "Name");
                account.OwnerUserId = Id(item, "OwnerUserId");
                account.Enabled = !item.TryGetValue("Enabled", out object enabled) || Equals(enabled, true);
                account.RemoteMessages = Items(item, "Messages").Select(message => new RemoteMessage
                {
                    MessageId = Text(message, "MessageId"),
                    Subject = Text(message, "Subject"),
                    From = Text(message, "From"),
                    SentOn = Date(message, "SentOn") ?? DateTime.MinValue
                }).ToList();
                if (account is QuickBooksOnlineAccount quickBooks)
                {
                    quickBooks.Token.RefreshTokenExpireDateTime = Date(item, "RefreshTokenExpireDateTime") ?? DateTime.MinValue;
                }
                data.Accounts.Add(account);
            }

            data.CalendarShares.AddRange(Items(root, "CalendarShares").Select(share => new CalendarShare
            {
                OwnerUserId = Id(share, "OwnerUserId"),
                SharedWithUserId = Id(share, "SharedWithUserId")
            }));
            data.CalendarEntries.AddRange(Items(root, "CalendarEntries").Select(entry => new CalendarEntry
            {
                Id = Id(entry, "Id"),
                OwnerUserId = Id(entry, "OwnerUserId"),
                RecordId = OptionalId(entry, "RecordId"),
                Subject = Text(entry, "Subject"),
                Start = Date(entry, "Start") ?? DateTime.MinValue,
                End = Date(entry, "End") ?? DateTime.MinValue
            }));
            data.Invoices.AddRange(Items(root, "Invoices").Select(invoice => new Invoice
            {
                Id = Id(invoice, "Id"),
                Number = Text(invoice, "Number"),
                CompanyId = Id(invoice, "CompanyId"),
                Amount = Convert.ToDecimal(invoice.TryGetValue("Amount", out object amount) ? amount : 0d, CultureInfo.InvariantCulture),
                DueDate = Date(invoice, "DueDate") ?? DateTime.MinValue,
                IsPaid = invoice.TryGetValue("IsPaid", out object paid) && Equals(paid, true)
            }));
            data.BulkEmails.AddRange(Items(root, "BulkEmails").Select(email => new BulkEmail
            {
                Id = Id(email, "Id"),
                Subject = Text(email, "Subject"),
                SentOn = Date(email, "SentOn") ?? DateTime.MinValue,
                Recipients = Convert.ToInt32(email.TryGetValue("Recipients", out object recipients) ? recipients : 0d, CultureInfo.InvariantCulture),
                Failed = Convert.ToInt32(email.TryGetValue("Failed", out object failed) ? failed : 0d, CultureInfo.InvariantCulture)
            }));
            data.SmsConversations.AddRange(Items(root, "SmsConversations").Select(sms => new SMSMainListView
            {
                Id = Id(sms, "Id"),
                IsRead = sms.TryGetValue("IsRead", out object read) && Equals(read, true),
                SMSNumber = Text(sms, "SMSNumber"),
                CustomerName = Text(sms, "CustomerName"),
                CustomerNumber = Text(sms, "CustomerNumber"),
                LastMessageSummary = Text(sms, "LastMessageSummary")
            }));
            Copy(Section(root, "ServerSettings"), data.ServerSettings);
            Copy(Section(root, "LocalSettings"), data.LocalSettings);
            data.AudioVisual = new AudioVisualConfiguration { CurrentCountryCode = Text(Section(root, "AudioVisual"), "CurrentCountryCode") };
            data.FormConfigs.AddRange(Items(root, "FormConfigs").Select(form => new FormConfig
            {
                Id = Id(form, "Id"),
                FormName = Text(form, "FormName"),
                Layout = Text(form, "Layout")
            }));

            var wordPress = Section(root, "WordPressAccount");
            if (wordPress.Count != 0)
            {
                data.WordPressAccount = new WordPressAccount
                {
                    Id = Id(wordPress, "Id"),
                    Config = new WordPressConfig { SiteUrl = Text(wordPress, "SiteUrl"), UserName = Text(wordPress, "UserName") }
                };
            }
            return data;
        }

        private static IEnumerable<BusinessRecord> Records(Dictionary<string, object> parent, string key)
        {
            return Items(parent, key).Select(item => new BusinessRecord { Id = Id(item, "Id"), Name = Text(item, "Name") });
        }

        private static IEnumerable<Dictionary<string, object>> Items(Dictionary<string, object> parent, string key)
        {
            return parent.TryGetValue(key, out object value) && value is List<object> list
                ? list.Cast<Dictionary<string, object>>()
                : Enumerable.Empty<Dictionary<string, object>>();
        }

        private static Dictionary<string, object> Section(Dictionary<string, object> parent, string key)
        {
            return parent.TryGetValue(key, out object value) && value is Dictionary<string, object> child ? child : new Dictionary<string, object>();
        }

        private static void Copy(Dictionary<string, object> source, Dictionary<string, string> target)
        {
            foreach (var entry in source)
            {
                target[entry.Key] = (string)entry.Value;
            }
        }

        private static string Text(Dictionary<string, object> item, string key)
        {
            return item.TryGetValue(key, out object value) ? (string)value : null;
        }

        private static Guid Id(Dictionary<string, object> item, string key)
        {
            return Guid.Parse(Text(item, key));
        }

        private static Guid? OptionalId(Dictionary<string, object> item, string key)
        {
            string text = Text(item, key);
            return text == null ? (Guid?)null : Guid.Parse(text);
        }

        private static DateTime? Date(Dictionary<string, object> item, string key)
        {
            string text = Text(item, key);
            return text == null ? (DateTime?)null : DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
        }
    }
}
