namespace PELDEBEX.Client.Config
{
    /// <summary>
    /// The names under which the client shows the activity items.
    /// </summary>
    public static class ItemName
    {
        public const string Email = "Email";
        public const string Task = "Task";
        public const string TaskPlural = "Tasks";
        public const string Opportunity = "Opportunity";
        public const string OpportunityPlural = "Opportunities";
        public const string Estimate = "Estimate";
        public const string Invoice = "Invoice";
        public const string InvoicePlural = "Invoices";
        public const string Ticket = "Ticket";
        public const string SMSPlural = "SMS";
        public const string SavedSearchPlural = "Saved Searches";
    }
}
