using System;

namespace PELDEBEX.Client.Main.Shell
{
    public class Enum
    {
        public Enum()
        {
        }

        public enum ConnectionType : int
        {
            Remote,
            Direct
        }

        public enum DockingWindow : int
        {
            ContactList,
            CategoryList,
            DateBrowser,
            ProcessedEmails,
            UnknownEmails,
            HotItems
        }
    }
}
