// Stands in for the CRM server's contract (older version): the kinds of items kept for an entity.
namespace PELDEBEX.ServerCluster.Common
{
    public enum ItemType
    {
        Address,
        Business,
        Email,
        Note,
        Phone,
        PhoneRecord,
        Task,
        Opportunity,
        SalesOrder
    }
}
