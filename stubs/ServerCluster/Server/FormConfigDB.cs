// Stands in for the CRM server's custom-form service: the configurations of the custom forms.
using System.Collections.Generic;
using System.Linq;

namespace PELDEBEX.ServerCluster.Server
{
    public sealed class FormConfigDB
    {
        private readonly CrmServer _server;

        internal FormConfigDB(CrmServer server)
        {
            _server = server;
        }

        public IList<FormConfig> LoadAll()
        {
            lock (_server.Data)
            {
                return _server.Data.FormConfigs.Select(form => new FormConfig { Id = form.Id, FormName = form.FormName, Layout = form.Layout }).ToList();
            }
        }
    }
}
