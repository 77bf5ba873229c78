// Stands in for the CRM server's contract: the configuration of a custom form.
using System;

namespace PELDEBEX.ServerCluster.Server
{
    public class FormConfig
    {
        public Guid Id { get; set; }

        public string FormName { get; set; }

        public string Layout { get; set; }
    }
}
