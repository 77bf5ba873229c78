namespace PELDEBEX.Client.Framework.Default.EventArgs
{
    // A message of the server about one item, raised under the key of its item type and message type.
    public class MessageReceivedArgs<TItem, TMessageType> : System.EventArgs
    {
        public MessageReceivedArgs(TItem item, TMessageType messageType)
        {
            Item = item;
            MessageType = messageType;
        }

        public TItem Item { get; }

        public TMessageType MessageType { get; }
    }
}
