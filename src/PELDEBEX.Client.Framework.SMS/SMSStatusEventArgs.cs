using System;

namespace PELDEBEX.Client.Framework.SMS
{
    // The state of the user's text messages: how many are unread.
    public class SMSStatusEventArgs : EventArgs
    {
        public SMSStatusEventArgs(int unreadSMSCount)
        {
            UnreadSMSCount = unreadSMSCount;
        }

        public int UnreadSMSCount { get; }
    }
}
