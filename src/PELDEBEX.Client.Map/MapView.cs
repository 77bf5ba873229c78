using System;
using System.Linq;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Framework.Default.EventArgs;
using PELDEBEX.Client.Modules;

namespace PELDEBEX.Client.Map
{
    /// <summary>
    /// The map: the companies and the contacts located at each; after ShowRecord, only where that record is.
    /// </summary>
    [Module("Map.Modules.ctrlMain")]
    public class MapView : RecordPanel
    {
        /// <summary>Shows the record whose id is given (ParameterEventArgs&lt;Guid&gt;): a company, or a contact at its company.</summary>
        public const string ACTION_SHOWRECORD = "Map.SupportedKeys.ShowRecord";

        private Guid? _recordId;

        public MapView()
        {
            RegisterHandlers();
        }

        public override void RegisterHandlers()
        {
            base.RegisterHandlers();
            AddSupportedAction(ACTION_SHOWRECORD, (key, sender, e) =>
            {
                _recordId = ((ParameterEventArgs<Guid>)e).Value;
                LoadRecords();
                return System.EventArgs.Empty;
            });
        }

        protected override void LoadRecords()
        {
            var contacts = ServerProvider.Server.ContactDB.LoadAll();
            Guid? companyId = contacts.FirstOrDefault(contact => contact.Id == _recordId)?.CompanyId ?? _recordId;
            ShowRecords(ServerProvider.Server.EntityDB.LoadCompanies()
                .Where(company => _recordId == null || company.Id == companyId)
                .Select(company => new { Company = company.Name, Contacts = string.Join(", ", contacts.Where(contact => contact.CompanyId == company.Id
                    && (_recordId == companyId || contact.Id == _recordId))) }),
                "Company", "Contacts");
        }
    }
}
