/*
 * Forwards reminder requests from list views to another module, and assigns navigation bar icons.
 * The two reminder handlers share one shape: cast the incoming args to a typed list-view event and
 * resolve a module by a looked-up key. They reuse that module's primary instance or create one,
 * collect each list view's ReminderViewModel, and send them with the same looked-up action name.
 * ApplyNavBarIcons points the nav bar at the shared icon list, then gives every group and item an
 * index into it.
 */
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
        /// <summary>
        /// Follows a (name, sender, args) handler shape that returns EventArgs. The hard cast
        /// throws InvalidCastException unless args is a
        /// ListViewEventArgs&lt;OpportunityListView&gt;.
        /// </summary>
        private EventArgs ShowOpportunityReminders(string name, object sender, EventArgs args)
        {
            var source = (ListViewEventArgs<OpportunityListView>)args;
            // The same collection entry is looked up twice. Its existing PrimaryModule is used
            // when non-null, and CreateModule(true) is only called when it is null.
            var module = ModuleInfoCollection.InstanceOf()[StringLookup.StringLookup.Get(11418)].PrimaryModule ??
                ModuleInfoCollection.InstanceOf()[StringLookup.StringLookup.Get(11418)].CreateModule(true);
            // Yields one ReminderViewModel per list view, in source order, copied into a new list.
            // An empty ListViews still produces a request with an empty list.
            var eventArgs = new ShowReminderEventArgs(source.ListViews.Select(o=>o.ReminderViewModel).ToList());
            // Both handlers send the same action key, so the receiving modules are expected to
            // handle the same reminder action.
            module.PerformAction(StringLookup.StringLookup.Get(11478), this, eventArgs);
            // Nothing from the target module is passed back; the caller always receives
            // EventArgs.Empty.
            return EventArgs.Empty;
        }

        /// <summary>
        /// Same flow as ShowOpportunityReminders, but it casts to
        /// ListViewEventArgs&lt;TaskListView&gt;.
        /// </summary>
        private EventArgs ShowTaskReminders(string name, object sender, EventArgs args)
        {
            var source = (ListViewEventArgs<TaskListView>)args;
            // Only the module key differs from the opportunity handler; the action key on the
            // PerformAction call is shared.
            var module = ModuleInfoCollection.InstanceOf()[StringLookup.StringLookup.Get(11548)].PrimaryModule ??
                ModuleInfoCollection.InstanceOf()[StringLookup.StringLookup.Get(11548)].CreateModule(true);
            var eventArgs = new ShowReminderEventArgs(source.ListViews.Select(o=>o.ReminderViewModel).ToList());
            module.PerformAction(StringLookup.StringLookup.Get(11478), this, eventArgs);
            return EventArgs.Empty;
        }

        private void ApplyNavBarIcons()
        {
            // Every SmallImageIndex set below is a position in ControlIconList.ImageList, so the
            // nav bar must use this same list for the indices to show the intended images.
            m_navBarControl.SmallImages = ControlIconList.ImageList;
            
            // Group headers; each group gets the same icon as its matching item below, with a few
            // exceptions noted there.
            this.DashboardGroup.SmallImageIndex = ControlIconList.Dashboard;
            this.ContactsGroup.SmallImageIndex = ControlIconList.Contact;
            this.CompaniesGroup.SmallImageIndex = ControlIconList.Company;
            this.CategoriesGroup.SmallImageIndex = ControlIconList.Category;
            this.ProjectGroup.SmallImageIndex = ControlIconList.Project;
            this.EmailGroup.SmallImageIndex = ControlIconList.Email;
            this.RosterGroup.SmallImageIndex = ControlIconList.Roster;
            this.InvoicesGroup.SmallImageIndex = ControlIconList.Accounting;
            this.WaybillGroup.SmallImageIndex = ControlIconList.Waybill;
            this.TicketGroup.SmallImageIndex = ControlIconList.Ticket;
            this.CalendarGroup.SmallImageIndex = ControlIconList.Calendar;
            this.NotesGroup.SmallImageIndex = ControlIconList.Note;
            this.PhonesGroup.SmallImageIndex = ControlIconList.PhoneCall;
            this.MapGroup.SmallImageIndex = ControlIconList.Map;
            this.ScanGroup.SmallImageIndex = ControlIconList.Scan;
            this.SearchGroup.SmallImageIndex = ControlIconList.Search;
            this.ReportsGroup.SmallImageIndex = ControlIconList.Report;
            this.MyComputerGroup.SmallImageIndex = ControlIconList.ThisPC;
            this.BulkEmailGroup.SmallImageIndex = ControlIconList.BulkEmail;
            this.TasksGroup.SmallImageIndex = ControlIconList.Task;
            this.OpportunitiesGroup.SmallImageIndex = ControlIconList.Opportunity;
            this.WordPressSyncGroup.SmallImageIndex = ControlIconList.WordPressSync;
            this.SmsGroup.SmallImageIndex = ControlIconList.SMS;

            // Items mostly reuse their group's icon. The exceptions are the merged dashboard view
            // (DashboardFull), invoices (Invoice instead of the group's Accounting), and the
            // calendar item (Appointment instead of Calendar).
            this.TiledViewItem.SmallImageIndex = ControlIconList.Dashboard;
            this.MergedViewItem.SmallImageIndex = ControlIconList.DashboardFull;
            this.ContactItem.SmallImageIndex = ControlIconList.Contact;
            this.CompaniesListItem.SmallImageIndex = ControlIconList.Company;
            this.CategoriesListItem.SmallImageIndex = ControlIconList.Category;
            this.ProjectItem.SmallImageIndex = ControlIconList.Project;
            this.EmailItem.SmallImageIndex = ControlIconList.Email;
            // The documents item has no group of its own set here and uses the Gathering icon.
            this.DocumentsListItem.SmallImageIndex = ControlIconList.Gathering;
            this.RosterItem.SmallImageIndex = ControlIconList.Roster;
            this.InvoiceItem.SmallImageIndex = ControlIconList.Invoice;
            this.WaybillItem.SmallImageIndex = ControlIconList.Waybill;
            this.TicketItem.SmallImageIndex = ControlIconList.Ticket;
            this.PurchaseOrderItem.SmallImageIndex = ControlIconList.PurchaseOrder;
            this.m_navBarItemCalendar.SmallImageIndex = ControlIconList.Appointment;
            this.NotesItem.SmallImageIndex = ControlIconList.Note;
            this.PhonesItem.SmallImageIndex = ControlIconList.PhoneCall;
            this.MapItem.SmallImageIndex = ControlIconList.Map;
            this.ScanDocumentsItem.SmallImageIndex = ControlIconList.Scan;
            this.SearchFormItem.SmallImageIndex = ControlIconList.Search;
            // All eleven report items share the single Report icon, so they are told apart only by
            // their captions.
            this.ReportItem1.SmallImageIndex = ControlIconList.Report;
            this.ReportItem2.SmallImageIndex = ControlIconList.Report;
            this.ReportItem3.SmallImageIndex = ControlIconList.Report;
            this.ReportItem4.SmallImageIndex = ControlIconList.Report;
            this.ReportItem5.SmallImageIndex = ControlIconList.Report;
            this.ReportItem6.SmallImageIndex = ControlIconList.Report;
            this.ReportItem7.SmallImageIndex = ControlIconList.Report;
            this.ReportItem8.SmallImageIndex = ControlIconList.Report;
            this.ReportItem9.SmallImageIndex = ControlIconList.Report;
            this.ReportItem10.SmallImageIndex = ControlIconList.Report;
            this.ReportItem11.SmallImageIndex = ControlIconList.Report;
            this.DepotItem.SmallImageIndex = ControlIconList.Depot;
            this.MyComputerItem.SmallImageIndex = ControlIconList.ThisPC;
            this.TaskItem.SmallImageIndex = ControlIconList.Task;
            this.BulkEmailItem.SmallImageIndex = ControlIconList.BulkEmail;
            this.OpportunityItem.SmallImageIndex = ControlIconList.Opportunity;
            this.WordPressSyncItem.SmallImageIndex = ControlIconList.WordPressSync;
            // Saved searches get their own SearchSaved icon rather than the Search icon used by
            // SearchGroup and SearchFormItem.
            this.SavedSearchPluralItem.SmallImageIndex = ControlIconList.SearchSaved;
            this.SmsItem.SmallImageIndex = ControlIconList.SMS;
        }
    }
}
