// Stands in for the CRM server's contract: the kinds of calendar messages the server sends its clients.
namespace PELDEBEX.ServerCluster.Entity
{
    public enum CalendarMessageType
    {
        ConnectOutLook,
        DeleteShare
    }
}
