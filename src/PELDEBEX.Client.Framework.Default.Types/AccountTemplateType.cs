namespace PELDEBEX.Client.Framework.Default.Types
{
    // The kinds of outside account a user can add.
    public enum AccountTemplateType
    {
        QuickBooksOnline
    }
}
