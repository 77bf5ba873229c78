// Stands in for the CRM server's entity service: the companies, categories and projects the user may list and remove.
using System;
using System.Collections.Generic;
using System.Linq;
using PELDEBEX.ServerCluster.Server;

namespace PELDEBEX.ServerCluster.Entity
{
    public sealed class EntityDB
    {
        private readonly CrmServer _server;
        private readonly UserRecord _user;

        internal EntityDB(CrmServer server, UserRecord user)
        {
            _server = server;
            _user = user;
        }

        public IList<EntityShort> LoadCompanies()
        {
            return Load("Organization", _server.Data.Companies);
        }

        public IList<EntityShort> LoadCategories()
        {
            return Load("Category", _server.Data.Categories);
        }

        public IList<EntityShort> LoadProjects()
        {
            return Load("Project", _server.Data.Projects);
        }

        public bool DeleteCompany(Guid id)
        {
            return Delete("Organization", _server.Data.Companies, id);
        }

        public bool DeleteCategory(Guid id)
        {
            return Delete("Category", _server.Data.Categories, id);
        }

        public bool DeleteProject(Guid id)
        {
            return Delete("Project", _server.Data.Projects, id);
        }

        // Removes a record; false when the user may not change records of the type or the server has no such record.
        private bool Delete(string type, List<BusinessRecord> records, Guid id)
        {
            lock (_server.Data)
            {
                return _user.MayUpdate(type) && records.RemoveAll(record => record.Id == id) > 0;
            }
        }

        private IList<EntityShort> Load(string type, IEnumerable<BusinessRecord> records)
        {
            lock (_server.Data)
            {
                return _user.MayList(type)
                    ? records.Select(record => new EntityShort { Id = record.Id, Name = record.Name }).OrderBy(entity => entity.Name).ToList()
                    : new List<EntityShort>();
            }
        }
    }
}
