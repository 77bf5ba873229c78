using System;
using System.Linq;
using DevExpress.XtraNavBar;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Common;
using PELDEBEX.Client.Icon;
using PELDEBEX.ServerCluster.Entity;
using PELDEBEX.ServerCluster.Module;

namespace PELDEBEX.Client.Main.Shell
{
    public sealed partial class FrmMain : BaseForm
    {
        private EventArgs ShowOpportunityReminders(string name, object sender, EventArgs args)
        {
            var source = (ListViewEventArgs<OpportunityListView>)args;
            var module = ModuleInfoCollection.InstanceOf()[StringLookup.StringLookup.Get(11418)].PrimaryModule ??
                ModuleInfoCollection.InstanceOf()[StringLookup.StringLookup.Get(11418)].CreateModule(true);
            var eventArgs = new ShowReminderEventArgs(source.ListViews.Select(o=>o.ReminderViewModel).ToList());
            module.PerformAction(StringLookup.StringLookup.Get(11478), this, eventArgs);
            return EventArgs.Empty;
        }

        private EventArgs ShowTaskReminders(string name, object sender, EventArgs args)
        {
            var source = (ListViewEventArgs<TaskListView>)args;
            var module = ModuleInfoCollection.InstanceOf()[StringLookup.StringLookup.Get(11548)].PrimaryModule ??
                ModuleInfoCollection.InstanceOf()[StringLookup.StringLookup.Get(11548)].CreateModule(true);
            var eventArgs = new ShowReminderEventArgs(source.ListViews.Select(o=>o.ReminderViewModel).ToList());
            module.PerformAction(StringLookup.StringLookup.Get(11478), this, eventArgs);
            return EventArgs.Empty;
        }

        private void ApplyNavBarIcons()
        {
            m_navBarControl.SmallImages = ControlIconList.ImageList;
            
            this.DashboardGroup.SmallImageIndex = ControlIconList.Dashboard;
            this.ContactsGroup.SmallImageIndex = ControlIconList.Contact;
            this.CompaniesGroup.SmallImageIndex = ControlIconList.Company;
            this.CategoriesGroup.SmallImageIndex = ControlIconList.Category;
            this.ProjectGroup.SmallImageIndex = ControlIconList.Project;
            this.EmailGroup2.SmallImageIndex = ControlIconList.Email;
            this.DocumentsGroup.SmallImageIndex = ControlIconList.Roster;
            this.AccountingGroup.SmallImageIndex = ControlIconList.Accounting;
            this.PaymentsGroup.SmallImageIndex = ControlIconList.Waybill;
            this.ExpensesGroup.SmallImageIndex = ControlIconList.Ticket;
            this.CalendarGroup.SmallImageIndex = ControlIconList.Calendar;
            this.EmailGroup.SmallImageIndex = ControlIconList.Note;
            this.LeadsGroup.SmallImageIndex = ControlIconList.PhoneCall;
            this.MapGroup.SmallImageIndex = ControlIconList.Map;
            this.OrdersGroup.SmallImageIndex = ControlIconList.Scan;
            this.SearchGroup.SmallImageIndex = ControlIconList.Search;
            this.InvoicesGroupOld.SmallImageIndex = ControlIconList.Report;
            this.NotesGroup.SmallImageIndex = ControlIconList.ThisPC;
            this.BulkEmailGroup.SmallImageIndex = ControlIconList.BulkEmail;
            this.TasksGroup.SmallImageIndex = ControlIconList.Task;
            this.AdditionalGroup.SmallImageIndex = ControlIconList.Opportunity;
            this.SavedSearchesGroup.SmallImageIndex = ControlIconList.WordPressSync;
            this.SmsGroup.SmallImageIndex = ControlIconList.SMS;

            this.ContactsMenuItem.SmallImageIndex = ControlIconList.Dashboard;
            this.DashboardFullItem.SmallImageIndex = ControlIconList.DashboardFull;
            this.ContactItem.SmallImageIndex = ControlIconList.Contact;
            this.CompaniesListItem.SmallImageIndex = ControlIconList.Company;
            this.CategoriesListItem.SmallImageIndex = ControlIconList.Category;
            this.ProjectItem.SmallImageIndex = ControlIconList.Project;
            this.EmailItem.SmallImageIndex = ControlIconList.Email;
            this.DocumentsListItem.SmallImageIndex = ControlIconList.Gathering;
            this.DocumentsArchiveItem.SmallImageIndex = ControlIconList.Roster;
            this.InvoiceItem.SmallImageIndex = ControlIconList.Invoice;
            this.PaymentsListItem.SmallImageIndex = ControlIconList.Waybill;
            this.ExpensesListItem.SmallImageIndex = ControlIconList.Ticket;
            this.BudgetsListItem.SmallImageIndex = ControlIconList.PurchaseOrder;
            this.m_navBarItemCalendar.SmallImageIndex = ControlIconList.Appointment;
            this.EmailListItem.SmallImageIndex = ControlIconList.Note;
            this.LeadsListItem.SmallImageIndex = ControlIconList.PhoneCall;
            this.MapItem.SmallImageIndex = ControlIconList.Map;
            this.OrdersListItem.SmallImageIndex = ControlIconList.Scan;
            this.ContractsListItem.SmallImageIndex = ControlIconList.Search;
            this.InvoicesListItem.SmallImageIndex = ControlIconList.Report;
            this.ReportItem2.SmallImageIndex = ControlIconList.Report;
            this.MessagesListItem.SmallImageIndex = ControlIconList.Report;
            this.ReportItem4.SmallImageIndex = ControlIconList.Report;
            this.ReminderListItem.SmallImageIndex = ControlIconList.Report;
            this.ReportItem6.SmallImageIndex = ControlIconList.Report;
            this.ReportItem7.SmallImageIndex = ControlIconList.Report;
            this.ReportItem8.SmallImageIndex = ControlIconList.Report;
            this.ReportItem9.SmallImageIndex = ControlIconList.Report;
            this.ReportItem10.SmallImageIndex = ControlIconList.Report;
            this.ReportItem11.SmallImageIndex = ControlIconList.Report;
            this.DepotItem.SmallImageIndex = ControlIconList.Depot;
            this.NotesArchiveItem.SmallImageIndex = ControlIconList.ThisPC;
            this.TaskItem.SmallImageIndex = ControlIconList.Task;
            this.BulkEmailItem.SmallImageIndex = ControlIconList.BulkEmail;
            this.AdditionalItem.SmallImageIndex = ControlIconList.Opportunity;
            this.SavedSearchesItem.SmallImageIndex = ControlIconList.WordPressSync;
            this.SavedSearchPluralItem.SmallImageIndex = ControlIconList.SearchSaved;
            this.SmsItem.SmallImageIndex = ControlIconList.SMS;
        }
    }
}
