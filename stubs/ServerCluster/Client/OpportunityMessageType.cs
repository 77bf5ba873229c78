// Stands in for the CRM server's contract: the kinds of opportunity messages the server sends its clients.
namespace PELDEBEX.ServerCluster.Client
{
    public enum OpportunityMessageType
    {
        OppotunityReminder
    }
}
