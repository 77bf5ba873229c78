// Stands in for the CRM server's search service: the records the user may list whose name contains a text.
using System;
using System.Collections.Generic;
using System.Linq;
using PELDEBEX.ServerCluster.Server;

namespace PELDEBEX.ServerCluster.Search
{
    public sealed class SearchDB
    {
        // The kinds of records searched, in the order results are listed, with the right type that lets a user list them.
        public static readonly IList<string> Kinds = new[] { "Contact", "Company", "Category", "Project", "Task", "Opportunity", "Document" };

        private static readonly string[] RightTypes = { "Person", "Organization", "Category", "Project", "Task", "Opportunity", "Document" };

        private readonly CrmServer _server;
        private readonly UserRecord _user;

        internal SearchDB(CrmServer server, UserRecord user)
        {
            _server = server;
            _user = user;
        }

        // The matches among the given kinds of records (all kinds when none is given), case-insensitively.
        public IList<SearchResult> Search(string text, IList<string> kinds = null)
        {
            ServerData data = _server.Data;
            lock (data)
            {
                var records = new[]
                {
                    data.Contacts.Select(contact => (contact.Id, contact.ToString())),
                    data.Companies.Select(record => (record.Id, record.Name)),
                    data.Categories.Select(record => (record.Id, record.Name)),
                    data.Projects.Select(record => (record.Id, record.Name)),
                    data.Tasks.Select(task => (task.Id, task.Subject)),
                    data.Opportunities.Select(opportunity => (opportunity.Id, opportunity.Name)),
                    data.Documents.Select(document => (document.Id, document.Name))
                };
                return Enumerable.Range(0, Kinds.Count)
                    .Where(kind => (kinds == null || kinds.Contains(Kinds[kind])) && _user.MayList(RightTypes[kind]))
                    .SelectMany(kind => records[kind]
                        .Where(record => record.Item2 != null && record.Item2.IndexOf(text ?? string.Empty, StringComparison.OrdinalIgnoreCase) >= 0)
                        .Select(record => new SearchResult { Kind = Kinds[kind], Id = record.Item1, Name = record.Item2 }))
                    .ToList();
            }
        }
    }
}
