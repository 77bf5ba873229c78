// Stands in for the CRM server's contract: the kinds of items kept for an entity.
namespace PELDEBEX.ServerCluster.Object
{
    public enum ItemType
    {
        Event,
        Recurrence,
        Task,
        ResearchData,
        PhoneNote,
        Email,
        Document,
        Folder,
        Category,
        StickyNote,
        Shortcut,
        SavedSearch,
        SMS,
        SMSMessage,
        PBXCallLog,
        Client,
        Scan,
        Ticket,
        Opportunity,
        SalesOrder
    }
}
