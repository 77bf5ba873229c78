using System.Collections.Generic;

namespace PELDEBEX.Client.Framework.Email.Action.EventArgs
{
    // The e-mails that arrived together.
    public class NewEmailEventArgsList : System.EventArgs
    {
        public NewEmailEventArgsList(IList<NewEmailEventArgs> argsList)
        {
            ArgsList = argsList;
        }

        public IList<NewEmailEventArgs> ArgsList { get; }
    }
}
