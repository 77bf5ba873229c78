// Stands in for the CRM server's contract: the SMS module's server setting (stored as JSON).
namespace PELDEBEX.ServerCluster.Module
{
    public class SMSSetting
    {
        public bool AllowSendSMSToAllPhoneNumbers { get; set; }
    }
}
