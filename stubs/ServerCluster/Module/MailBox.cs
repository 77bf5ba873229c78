// Stands in for the CRM server's contract: a mailbox reached over IMAP or POP.
namespace PELDEBEX.ServerCluster.Module
{
    public class MailBox : AccountBase
    {
    }
}
