// Stands in for the CRM server's contract: what a user may do with the records of an entity or item type.
namespace PELDEBEX.ServerCluster.Entity
{
    public enum AccessRight
    {
        List,
        View,
        Update
    }
}
