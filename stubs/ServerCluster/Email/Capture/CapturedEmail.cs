// Stands in for the CRM server's contract: an email a sync has captured into the CRM, linked to its sender's contact, or
// one the user sent.
using System;
using PELDEBEX.ServerCluster.Account.Action;

namespace PELDEBEX.ServerCluster.Email.Capture
{
    public class CapturedEmail
    {
        public Guid Id { get; set; }

        public Guid AccountId { get; set; }

        public string MessageId { get; set; }

        public string Subject { get; set; }

        public string From { get; set; }

        // The address a sent e-mail went to; null for one that came in.
        public string To { get; set; }

        public string Text { get; set; }

        public DateTime SentOn { get; set; }

        public ItemDirection ItemDirection { get; set; }

        public Guid? ContactId { get; set; }
    }
}
