using System;

namespace PELDEBEX.Client.Framework.Object.EventArgs
{
    // The id of the object an action is about.
    public class IdEventArgs : System.EventArgs
    {
        public IdEventArgs(Guid id)
        {
            Id = id;
        }

        public Guid Id { get; }
    }
}
