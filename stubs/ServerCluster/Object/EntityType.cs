// Stands in for the CRM server's contract: the kinds of business entities.
namespace PELDEBEX.ServerCluster.Object
{
    public enum EntityType
    {
        Contact,
        Person,
        Organization,
        Employee,
        Account,
        Sale,
        Category,
        Project,
        Opportunity,
        License
    }
}
