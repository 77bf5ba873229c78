using System.Linq;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Modules;

namespace PELDEBEX.Client.Map
{
    /// <summary>
    /// The map: the companies and the contacts located at each.
    /// </summary>
    [Module("Map.Modules.ctrlMain")]
    public class MapView : RecordPanel
    {
        protected override void LoadRecords()
        {
            var contacts = ServerProvider.Server.ContactDB.LoadAll();
            ShowRecords(ServerProvider.Server.EntityDB.LoadCompanies()
                .Select(company => new { Company = company.Name, Contacts = string.Join(", ", contacts.Where(contact => contact.CompanyId == company.Id)) }),
                "Company", "Contacts");
        }
    }
}
