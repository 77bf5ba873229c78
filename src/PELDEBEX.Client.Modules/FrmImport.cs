using System.Collections.Generic;
using System.Linq;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Language;

namespace PELDEBEX.Client.Modules
{
    /// <summary>
    /// An import window: the records already on the server of the kind it imports (contacts for the import wizard,
    /// companies for the portfolio import, categories, or every kind with its count for import/export of all).
    /// </summary>
    [Module(ModuleName.ImportWizard)]
    [Module(ModuleName.ImportPortfolio)]
    [Module(ModuleName.ImportCategory)]
    [Module(ModuleName.ImportExportAll)]
    public class FrmImport : RecordWindow
    {
        protected override void LoadRecords()
        {
            var server = ServerProvider.Server;
            switch (ModuleInfo.Name)
            {
                case ModuleName.ImportWizard:
                    ShowRecords(server.ContactDB.LoadAll().Select(contact => new { Name = contact.ToString(), contact.Email }), "Name", "Email");
                    break;
                case ModuleName.ImportPortfolio:
                    ShowRecords(server.EntityDB.LoadCompanies(), "Name");
                    break;
                case ModuleName.ImportCategory:
                    ShowRecords(server.EntityDB.LoadCategories(), "Name");
                    break;
                default:
                    IList<ServerCluster.Search.SearchResult> all = server.SearchDB.Search(string.Empty);
                    ShowRecords(all.GroupBy(record => record.Kind).Select(kind => new { Kind = LanguageService.GetString("Search.Kind." + kind.Key), Records = kind.Count() }), "Kind", "Records");
                    break;
            }
        }
    }
}
