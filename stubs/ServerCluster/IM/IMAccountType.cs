// Stands in for the CRM server's contract: the instant-messaging services a user can have an account with.
namespace PELDEBEX.ServerCluster.IM
{
    public enum IMAccountType
    {
        Skype
    }
}
