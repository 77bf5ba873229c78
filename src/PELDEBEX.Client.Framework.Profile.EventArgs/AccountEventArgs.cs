using PELDEBEX.Client.Framework.Default.Types;

namespace PELDEBEX.Client.Framework.Profile.EventArgs
{
    // Which kind of outside account to add.
    public class AccountEventArgs : System.EventArgs
    {
        public AccountEventArgs(AccountTemplateType templateType)
        {
            TemplateType = templateType;
        }

        public AccountTemplateType TemplateType { get; }
    }
}
