using System;
using PELDEBEX.ServerCluster.Account.Action;
using PELDEBEX.ServerCluster.Email.Capture;

namespace PELDEBEX.Client.Framework.Email.Action.EventArgs
{
    // An e-mail that has arrived, as the server captured it.
    public class NewEmailEventArgs : System.EventArgs
    {
        public NewEmailEventArgs(CapturedEmail email)
        {
            Email = email;
        }

        public CapturedEmail Email { get; }

        public Guid ItemId => Email.Id;

        public ItemDirection ItemDirection => Email.ItemDirection;

        // The message's file, when the client keeps one; the server stand-in keeps none.
        public string BinaryFilePath => null;
    }
}
