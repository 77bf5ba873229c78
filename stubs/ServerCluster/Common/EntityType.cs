// Stands in for the CRM server's contract (older version): the kinds of business entities.
namespace PELDEBEX.ServerCluster.Common
{
    public enum EntityType
    {
        Contact,
        Company,
        Category,
        Project
    }
}
