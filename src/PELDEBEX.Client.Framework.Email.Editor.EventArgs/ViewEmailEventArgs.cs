using System;

namespace PELDEBEX.Client.Framework.Email.Editor.EventArgs
{
    // The e-mail the e-mail editor opens: its id, and its file when the client keeps one.
    public class ViewEmailEventArgs : System.EventArgs
    {
        public ViewEmailEventArgs(Guid itemId, string binaryFilePath)
        {
            ItemId = itemId;
            BinaryFilePath = binaryFilePath;
        }

        public Guid ItemId { get; }

        public string BinaryFilePath { get; }
    }
}
