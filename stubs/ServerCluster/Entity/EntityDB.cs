// Stands in for the CRM server's entity service: the companies, categories and projects the user may list, add, rename and remove.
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

        public bool SaveCompany(EntityShort entity)
        {
            return Save("Organization", _server.Data.Companies, entity);
        }

        public bool SaveCategory(EntityShort entity)
        {
            return Save("Category", _server.Data.Categories, entity);
        }

        public bool SaveProject(EntityShort entity)
        {
            return Save("Project", _server.Data.Projects, entity);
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

        // Adds a record, or renames the one with its id; false when the user may not change records of the type.
        private bool Save(string type, List<BusinessRecord> records, EntityShort entity)
        {
            lock (_server.Data)
            {
                if (!_user.MayUpdate(type))
                {
                    return false;
                }
                BusinessRecord record = records.FirstOrDefault(kept => kept.Id == entity.Id);
                if (record == null)
                {
                    records.Add(new BusinessRecord { Id = entity.Id, Name = entity.Name });
                }
                else
                {
                    record.Name = entity.Name;
                }
                return true;
            }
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
