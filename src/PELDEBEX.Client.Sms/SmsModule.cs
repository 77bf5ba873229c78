using System;
using System.Linq;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Framework.SMS;

namespace PELDEBEX.Client.Sms
{
    /// <summary>
    /// The text messages: GetSmsStatus counts the user's unread conversations on the server and reports the count
    /// (GetSmsStatusDone on ModuleInfoCollection.DefaultModule) as well as answering with it.
    /// </summary>
    [Module("Sms.Sms.Modules.Sms")]
    public class SmsModule : BaseClass
    {
        private const string GetSmsStatusKey = "GetSmsStatus";
        private const string GetSmsStatusDoneEvent = "GetSmsStatusDone";

        public SmsModule()
        {
            RegisterHandlers();
        }

        public override void RegisterHandlers()
        {
            base.RegisterHandlers();
            AddSupportedAction(GetSmsStatusKey, (key, sender, e) =>
            {
                var status = new SMSStatusEventArgs(ServerProvider.Server.SMSDB.LoadAll().Count(conversation => !conversation.IsRead));
                ModuleInfoCollection.DefaultModule.RaiseSupportedEvent(GetSmsStatusDoneEvent, this, status);
                return status;
            });
        }
    }
}
