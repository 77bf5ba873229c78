using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Modules;

namespace PELDEBEX.Client.Reporting
{
    /// <summary>
    /// One report of the Reporting pane: the records of the server its name asks for.
    /// </summary>
    [Module(TaskWithLatestActivitiesReport)]
    [Module(Contact1Report)]
    [Module(Contact2Report)]
    [Module(Contact3Report)]
    [Module(ProjectReport)]
    [Module(ContactReport)]
    [Module(InfoFloInvoiceReport)]
    [Module(TaskReport)]
    [Module(InvoiceReport)]
    [Module(OpportunityReport)]
    public class ReportPanel : RecordPanel
    {
        public const string TaskWithLatestActivitiesReport = "Reporting.Modules.TaskWithLatestActivitiesReport";
        public const string Contact1Report = "Reporting.Modules.Contact1Report";
        public const string Contact2Report = "Reporting.Modules.Contact2Report";
        public const string Contact3Report = "Reporting.Modules.Contact3Report";
        public const string ProjectReport = "Reporting.Modules.ProjectReport";
        public const string ContactReport = "Reporting.Modules.ContactReport";
        public const string InfoFloInvoiceReport = "Reporting.Modules.InfoFloInvoiceReport";
        public const string TaskReport = "Reporting.Modules.TaskReport";
        public const string InvoiceReport = "Reporting.Modules.InvoiceReport";
        public const string OpportunityReport = "Reporting.Modules.OpportunityReport";

        public static readonly IList<string> Names = new[]
        {
            TaskWithLatestActivitiesReport, Contact1Report, Contact2Report, Contact3Report, ProjectReport, ContactReport,
            InfoFloInvoiceReport, TaskReport, InvoiceReport, OpportunityReport
        };

        /// <summary>The records of the report with the given name, and the properties of them it shows.</summary>
        public static (IList Rows, string[] Fields) RecordsOf(string name)
        {
            IClientImpl server = ServerProvider.Server;
            var users = server.UserDB.LoadAll().ToDictionary(user => user.Id, user => (user.FirstName + " " + user.LastName).Trim());
            var companies = server.EntityDB.LoadCompanies().ToDictionary(company => company.Id, company => company.Name);
            string CompanyOf(Guid? id) => id.HasValue && companies.TryGetValue(id.Value, out string company) ? company : string.Empty;
            switch (name)
            {
                case TaskWithLatestActivitiesReport:
                case TaskReport:
                    var tasks = server.TaskDB.LoadAll().Select(task => new { task.Subject, Owner = users[task.OwnerId], DueDate = task.DueDate.ToLocalTime(), Completed = task.IsCompleted });
                    return (name == TaskReport ? tasks.ToList() : tasks.Where(task => !task.Completed).OrderByDescending(task => task.DueDate).ToList(),
                        new[] { "Subject", "Owner", "DueDate", "Completed" });
                case Contact1Report:
                    return (server.ContactDB.LoadAll().Select(contact => new { Name = contact.ToString(), contact.Email }).ToList(), new[] { "Name", "Email" });
                case Contact2Report:
                    return (server.ContactDB.LoadAll().Where(contact => contact.CompanyId.HasValue)
                        .Select(contact => new { Company = CompanyOf(contact.CompanyId), Name = contact.ToString() }).OrderBy(contact => contact.Company).ToList(),
                        new[] { "Company", "Name" });
                case Contact3Report:
                    var contacts = server.ContactDB.LoadAll();
                    return (companies.Select(company => new { Company = company.Value, Contacts = contacts.Count(contact => contact.CompanyId == company.Key) }).ToList(),
                        new[] { "Company", "Contacts" });
                case ProjectReport:
                    return (server.EntityDB.LoadProjects().Select(project => new { project.Name }).ToList(), new[] { "Name" });
                case ContactReport:
                    return (server.ContactDB.LoadAll().Select(contact => new { Name = contact.ToString(), Company = CompanyOf(contact.CompanyId), contact.Email }).ToList(),
                        new[] { "Name", "Company", "Email" });
                case InfoFloInvoiceReport:
                    return (server.InvoiceDB.LoadAll().GroupBy(invoice => invoice.CompanyId)
                        .Select(group => new { Company = CompanyOf(group.Key), Invoices = group.Count(), Amount = group.Sum(invoice => invoice.Amount), Open = group.Where(invoice => !invoice.IsPaid).Sum(invoice => invoice.Amount) })
                        .ToList(), new[] { "Company", "Invoices", "Amount", "Open" });
                case InvoiceReport:
                    return (server.InvoiceDB.LoadAll().Select(invoice => new { invoice.Number, Company = CompanyOf(invoice.CompanyId), invoice.Amount, DueDate = invoice.DueDate.ToLocalTime(), Paid = invoice.IsPaid }).ToList(),
                        new[] { "Number", "Company", "Amount", "DueDate", "Paid" });
                case OpportunityReport:
                    return (server.OpportunityDB.LoadAll().Select(opportunity => new { opportunity.Name, Owner = users[opportunity.OwnerId], opportunity.Amount }).ToList(),
                        new[] { "Name", "Owner", "Amount" });
                default:
                    throw new KeyNotFoundException("There is no report " + name + ".");
            }
        }

        protected override void LoadRecords()
        {
            (IList rows, string[] fields) = RecordsOf(ModuleInfo.Name);
            ShowRecords(rows, fields);
        }
    }
}
