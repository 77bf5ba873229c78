using System;
using System.Linq;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Modules;

namespace PELDEBEX.Client.Email
{
    /// <summary>
    /// The log of the email blasts sent: each blast with its recipients and failures, loaded from the server.
    /// </summary>
    [Module("Email.LogPanel.Modules.ctrlBulkEmailLog")]
    public class BulkEmailLog : RecordPanel
    {
        private const string LoadKey = "Email.BulkEmailLogPanel.SupportedKeys.Load";

        public BulkEmailLog()
        {
            RegisterHandlers();
        }

        public override void RegisterHandlers()
        {
            base.RegisterHandlers();
            AddSupportedAction(LoadKey, (key, sender, e) =>
            {
                ShowRecords(ServerProvider.Server.BulkEmailDB.LoadLog().Select(email => new { email.Subject, SentOn = email.SentOn.ToLocalTime(), email.Recipients, email.Failed }),
                    "Subject", "SentOn", "Recipients", "Failed");
                return EventArgs.Empty;
            });
        }
    }
}
