/*
 * Decides which navigation-bar groups, items and ribbon buttons of the main window are shown,
 * based on the client's enabled feature flags, the system-config permission, the soft-phone
 * setting and report switches read from Global. ApplyLicenseVisibility does this in one pass, and
 * most checks write their controls in both branches, so calling it again after the flags change
 * re-syncs those controls. Two handlers take backend events: one selects a navigation item by
 * type, the other reports a license change. The license handler marshals ShowLicenseMessage onto
 * the UI thread through a cached delegate, and ShowLicenseMessage picks one of three warning
 * dialogs from the event's flags.
 */
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using System;
using System.Windows.Forms;
using PELDEBEX.Client.Access.Cache.Shared;
using PELDEBEX.Client.Config;
using PELDEBEX.Client.Global;
using PELDEBEX.Library.FormLibrary;
using Microsoft.Extensions.Logging;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Framework.Main.Shell.EventArgs;
using PELDEBEX.ServerCluster.License;

namespace PELDEBEX.Client.Main.Shell
{
    public sealed partial class FrmMain : BaseForm
    {
        #region Methods

        /// <summary>
        /// Each block tests the flag in its own condition, and the control it drives is set by the
        /// code, not by matching names. For example, the Email flag drives the project group and
        /// the Activity flag drives the email group. Several later steps read values written
        /// earlier in this method, so the order of the blocks matters.
        /// </summary>
        private void ApplyLicenseVisibility()
        {
            // The search form item and its group are shown without any feature check.
            SearchFormItem.Visible = true;
            SearchGroup.Visible = true;

            // Setting an item's Visible does not show its links, because each NavBarItemLink has
            // its own Visible flag, so every link is set too. The cast throws InvalidCastException
            // if a Links entry is not a NavBarItemLink, and this holds for every such loop below.
            foreach (var item in SearchFormItem.Links)
                ((NavBarItemLink)item).Visible = true;

            // groupSearch follows AllowAccessUpdateManager, the same flag used for
            // btnAdvancedSearch and SavedSearchPluralItem further down.
            groupSearch.Visible = Global.Global.IsEnabled(ClientFeatureType.AllowAccessUpdateManager);
            // A disabled flag maps to Never and an enabled one to Always. The new-email button
            // follows the Activity flag and the new-calendar-entry button follows the Calendar
            // flag.
            btnNewEmail.Visibility = !Global.Global.IsEnabled(ClientFeatureType.Activity) ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnNewCalendarEntry.Visibility = !Global.Global.IsEnabled(ClientFeatureType.Calendar) ? BarItemVisibility.Never : BarItemVisibility.Always;

            btnNewTemplate.Visibility = BarItemVisibility.Always;

            // With the Phone flag off, all three phone buttons are hidden whatever the soft-phone
            // config says.
            if (!Global.Global.IsEnabled(ClientFeatureType.Phone))
            {
                btnNewCall.Visibility = BarItemVisibility.Never;
                btnPhone.Visibility = BarItemVisibility.Never;
                btnLineSetup.Visibility = BarItemVisibility.Never;
            }
            else
            {
                // With Phone on, the soft-phone config's Enable setting decides. For example,
                // Phone on, Enable true and no system-config permission shows the call and phone
                // buttons but hides line setup.
                if (SoftPhoneConfig.InstanceOf().Enable)
                {
                    btnNewCall.Visibility = BarItemVisibility.Always;
                    btnPhone.Visibility = BarItemVisibility.Always;
                    btnLineSetup.Visibility = PermissionDB.AllowSystemConfig() ? BarItemVisibility.Always : BarItemVisibility.Never;

                    // The buttons are shown but disabled. This method never sets Enabled back to
                    // true, and the else branch below does not touch Enabled.
                    btnNewCall.Enabled = false;
                    btnPhone.Enabled = false;
                    btnLineSetup.Enabled = false;
                }
                else
                {
                    btnNewCall.Visibility = BarItemVisibility.Never;
                    btnPhone.Visibility = BarItemVisibility.Never;
                    btnLineSetup.Visibility = BarItemVisibility.Never;
                }
            }

            // The Email flag controls the project group, the project item and its links, and the
            // new-project button.
            if (!Global.Global.IsEnabled(ClientFeatureType.Email))
            {
                ProjectGroup.Visible = false;
                ProjectItem.Visible = false;
                btnNewProject.Visibility = BarItemVisibility.Never;
            }
            else
            {
                ProjectGroup.Visible = true;
                ProjectItem.Visible = true;

                foreach (var item in ProjectItem.Links)
                    ((NavBarItemLink)item).Visible = true;

                btnNewProject.Visibility = BarItemVisibility.Always;
            }
            // The Activity flag controls the email group and item, matching the new-email button
            // above.
            if (!Global.Global.IsEnabled(ClientFeatureType.Activity))
            {
                EmailGroup.Visible = false;
                EmailItem.Visible = false;  
            }
            else
            {
                EmailGroup.Visible = true;
                EmailItem.Visible = true;

                foreach (var item in EmailItem.Links)
                    ((NavBarItemLink)item).Visible = true;
            }

            // The Ticket flag controls the roster group and item, DocumentsListItem, and both
            // roster buttons.
            if (!Global.Global.IsEnabled(ClientFeatureType.Ticket))
            {
                this.RosterGroup.Visible = false;
                this.RosterItem.Visible = false;
                this.DocumentsListItem.Visible = false;
                // The chained assignment gives btnRosterAdd its value first, then copies the same
                // value to m_roster.
                this.m_roster.Visibility = this.btnRosterAdd.Visibility = BarItemVisibility.Never;
            }
            else
            {
                this.RosterGroup.Visible = true;
                this.RosterItem.Visible = true;
                foreach (var item in this.RosterItem.Links)
                    ((NavBarItemLink)item).Visible = true;
                this.m_roster.Visibility = this.btnRosterAdd.Visibility = BarItemVisibility.Always;
                // DocumentsListItem needs both Ticket and TicketSatisfactionSurvey. Ticket on with
                // the survey off gives a visible roster group without the documents item.
                if (Global.Global.IsEnabled(ClientFeatureType.TicketSatisfactionSurvey))
                {
                    this.DocumentsListItem.Visible = true;
                    foreach (var item in this.DocumentsListItem.Links)
                        ((NavBarItemLink)item).Visible = true;
                }
                else
                    this.DocumentsListItem.Visible = false;
            }
            if (!Global.Global.IsEnabled(ClientFeatureType.Financials))
            {
                this.InvoicesGroup.Visible = false;
                this.InvoiceItem.Visible = false;
                this.PurchaseOrderItem.Visible = false;
            }
            else
            {
                this.InvoicesGroup.Visible = true;
                this.InvoiceItem.Visible = true;
                foreach (var item in this.InvoiceItem.Links)
                    ((NavBarItemLink)item).Visible = true;
                // PurchaseOrderItem stays hidden whichever value the Financials flag has.
                this.PurchaseOrderItem.Visible = false;
            }
            // The Payroll flag controls the waybill group and item.
            if (!Global.Global.IsEnabled(ClientFeatureType.Payroll))
            {
                this.WaybillGroup.Visible = false;
                this.WaybillItem.Visible = false;
            }
            else
            {
                this.WaybillGroup.Visible = true;
                this.WaybillItem.Visible = true;
                foreach (var item in this.WaybillItem.Links)
                    ((NavBarItemLink)item).Visible = true;
            }
            // The TimeTrack flag controls the ticket group, the ticket item and the new-ticket
            // button.
            if (!Global.Global.IsEnabled(ClientFeatureType.TimeTrack))
            {
                this.TicketGroup.Visible = false;
                this.TicketItem.Visible = false;
                this.btnNewTicket.Visibility = BarItemVisibility.Never;
            }
            else
            {
                this.TicketGroup.Visible = true;
                this.TicketItem.Visible = true;
                foreach (var item in this.TicketItem.Links)
                    ((NavBarItemLink)item).Visible = true;
                this.btnNewTicket.Visibility = BarItemVisibility.Always;
            }
            // The HumanResource flag controls the calendar navigation group and item.
            if (!Global.Global.IsEnabled(ClientFeatureType.HumanResource))
            {
                this.m_navBarItemCalendar.Visible = false;
                this.CalendarGroup.Visible = false;
            }
            else
            {
                this.CalendarGroup.Visible = true;
                this.m_navBarItemCalendar.Visible = true;
                foreach (var item in this.m_navBarItemCalendar.Links)
                    ((NavBarItemLink)item).Visible = true;
            }
            // The Messaging flag controls the notes group and item, and btnNewNote below follows
            // the same flag.
            if (!Global.Global.IsEnabled(ClientFeatureType.Messaging))
            {
                this.NotesItem.Visible = false;
                this.NotesGroup.Visible = false;
            }
            else
            {
                this.NotesGroup.Visible = true;
                this.NotesItem.Visible = true;
                foreach (var item in this.NotesItem.Links)
                    ((NavBarItemLink)item).Visible = true;
            }
            // The Phone flag controls the phones navigation group and item, separately from the
            // phone buttons set earlier.
            if (!Global.Global.IsEnabled(ClientFeatureType.Phone))
            {
                this.PhonesItem.Visible = false;
                this.PhonesGroup.Visible = false;
            }
            else
            {
                this.PhonesGroup.Visible = true;
                this.PhonesItem.Visible = true;
                foreach (var item in this.PhonesItem.Links)
                    ((NavBarItemLink)item).Visible = true;
            }
            // The Scan flag controls the map group and item.
            if (!Global.Global.IsEnabled(ClientFeatureType.Scan))
            {
                this.MapGroup.Visible = false;
                this.MapItem.Visible = false;
            }
            else
            {
                this.MapGroup.Visible = true;
                this.MapItem.Visible = true;
                foreach (var item in this.MapItem.Links)
                    ((NavBarItemLink)item).Visible = true;
            }
            // The FileManager flag controls only ScanDocumentsItem, and ScanGroup is derived from
            // it next.
            if (!Global.Global.IsEnabled(ClientFeatureType.FileManager))
            {
                this.ScanDocumentsItem.Visible = false;
            }
            else
            {
                this.ScanDocumentsItem.Visible = true;
                foreach (var item in this.ScanDocumentsItem.Links)
                    ((NavBarItemLink)item).Visible = true;
            }
            // ScanGroup copies the visibility of ScanDocumentsItem, so this line must run after
            // the FileManager block has set that item.
            this.ScanGroup.Visible = this.ScanDocumentsItem.Visible;

            // Sets PhonesItem and its links again from the Phone flag, giving the same result as
            // the earlier block. PhonesGroup keeps the value it was given above.
            if (!Global.Global.IsEnabled(ClientFeatureType.Phone))
            {
                this.PhonesItem.Visible = false;
                this.PhonesItem.Visible = false;
            }
            else
            {
                this.PhonesItem.Visible = true;
                this.PhonesItem.Visible = true;
                foreach (var item in this.PhonesItem.Links)
                    ((NavBarItemLink)item).Visible = true;
            }
            this.btnNewNote.Visibility = !Global.Global.IsEnabled(ClientFeatureType.Messaging) ? BarItemVisibility.Never : BarItemVisibility.Always;
            this.btnAdvancedSearch.Visibility = !Global.Global.IsEnabled(ClientFeatureType.AllowAccessUpdateManager) ? BarItemVisibility.Never : BarItemVisibility.Always;
            // The task and opportunity groups, items, links and new buttons are shown without any
            // feature check.
            this.TasksGroup.Visible = true;
            this.TaskItem.Visible = true;
            foreach (var item in this.TaskItem.Links)
                ((NavBarItemLink)item).Visible = true;           
            btnNewTask.Visibility = BarItemVisibility.Always;
            this.OpportunitiesGroup.Visible = true;
            this.OpportunityItem.Visible = true;
            foreach (var item in this.OpportunityItem.Links)
                ((NavBarItemLink)item).Visible = true;
            this.btnNewOpportunity.Visibility = BarItemVisibility.Always;

            // With the Document flag off, the reports group and all eleven report items are
            // hidden.
            if (!Global.Global.IsEnabled(ClientFeatureType.Document))
            {
                this.ReportsGroup.Visible = false;
                this.ReportItem1.Visible = false;
                this.ReportItem2.Visible = false;
                this.ReportItem3.Visible = false;
                this.ReportItem4.Visible = false;
                this.ReportItem5.Visible = false;
                this.ReportItem6.Visible = false;
                this.ReportItem7.Visible = false;
                this.ReportItem8.Visible = false;
                this.ReportItem9.Visible = false;
                this.ReportItem10.Visible = false;
                this.ReportItem11.Visible = false;
            }
            else
            {
                this.ReportsGroup.Visible = true;
                this.ReportItem1.Visible = true;
                foreach (var item in this.ReportItem1.Links)
                    ((NavBarItemLink)item).Visible = true;
                // Inside this branch ReportItem1 is shown with all its links. Items 2–4 and 6–11
                // need both their Global switch and the system-config permission, while item 5
                // needs only its switch. For example, ShowTaskReport true without the permission
                // hides ReportItem9. Links of items 2–11 are not looped over.
                this.ReportItem2.Visible = Global.Global.ShowTaskWithLatestActivitiesReport && PermissionDB.AllowSystemConfig();
                this.ReportItem3.Visible = Global.Global.ShowContact1Report && PermissionDB.AllowSystemConfig();
                this.ReportItem4.Visible = Global.Global.ShowContact2Report && PermissionDB.AllowSystemConfig();
                this.ReportItem5.Visible = Global.Global.ShowContact3Report;
                this.ReportItem6.Visible = Global.Global.ShowProjectReport && PermissionDB.AllowSystemConfig();
                this.ReportItem7.Visible = Global.Global.ShowContactReport && PermissionDB.AllowSystemConfig();
                this.ReportItem8.Visible = Global.Global.ShowInfoFloInvoiceReport && PermissionDB.AllowSystemConfig();
                this.ReportItem9.Visible = Global.Global.ShowTaskReport && PermissionDB.AllowSystemConfig();
                this.ReportItem10.Visible = Global.Global.ShowInvoiceReport && PermissionDB.AllowSystemConfig();
                this.ReportItem11.Visible = Global.Global.ShowOpportunityReport && PermissionDB.AllowSystemConfig();
                
            }
            // SavedSearchPluralItem follows the same AllowAccessUpdateManager flag as the search
            // group.
            this.SavedSearchPluralItem.Visible = Global.Global.IsEnabled(ClientFeatureType.AllowAccessUpdateManager);
            // The Calendar flag controls the SMS group and item, as well as the new-calendar-entry
            // button set at the top.
            if (!Global.Global.IsEnabled(ClientFeatureType.Calendar))
            {
                this.SmsItem.Visible = false;
                this.SmsGroup.Visible = false;
            }
            else
            {
                this.SmsGroup.Visible = true;
                this.SmsItem.Visible = true;
                foreach (var item in this.SmsItem.Links)
                    ((NavBarItemLink)item).Visible = true;
            }

            // The Task flag controls the bulk-email group and item, while btnNewBulkEmail further
            // down follows the Order flag.
            if (!Global.Global.IsEnabled(ClientFeatureType.Task))
            {
                this.BulkEmailItem.Visible = false;
                this.BulkEmailGroup.Visible = false;
            }
            else
            {
                this.BulkEmailGroup.Visible = true;
                this.BulkEmailItem.Visible = true;
                foreach (var item in this.BulkEmailItem.Links)
                    ((NavBarItemLink)item).Visible = true;            
            }
            // The Server flag controls groupPostureDoc and its button.
            if (!Global.Global.IsEnabled(ClientFeatureType.Server))
            {
                groupPostureDoc.Visible = false;
                this.btnPostureDoc.Visibility = BarItemVisibility.Never;
            }
            else
            {
                groupPostureDoc.Visible = true;
                this.btnPostureDoc.Visibility = BarItemVisibility.Always;
            }
            // These sync buttons are hidden only when both portfolio flags are off, and either
            // flag alone shows them. The cancel button and the progress item are set to Never here
            // but are not set in the else branch, so there they keep whatever value they already
            // had.
            if (!Global.Global.IsEnabled(ClientFeatureType.PortfolioInvestment) && !Global.Global.IsEnabled(ClientFeatureType.PortfolioProposal))
            {
                btnSyncQuickBooks.Visibility = BarItemVisibility.Never;
                btnQuickBooksSyncLog.Visibility = BarItemVisibility.Never;
                this.btnCancelQuickBooksSync.Visibility = this.syncAllProgressItem.Visibility = BarItemVisibility.Never;
            }
            else
            {
                btnSyncQuickBooks.Visibility = BarItemVisibility.Always;
                btnQuickBooksSyncLog.Visibility = BarItemVisibility.Always;
            }
            // The Question flag controls the other sync button and its log button.
            if (!Global.Global.IsEnabled(ClientFeatureType.Question))
            {
                btnSyncOutlook.Visibility = BarItemVisibility.Never;
                btnSyncLog.Visibility = BarItemVisibility.Never;
            }
            else
            {
                btnSyncOutlook.Visibility = BarItemVisibility.Always;
                btnSyncLog.Visibility = BarItemVisibility.Always;
            }
            // This step reads the visibility written by the two blocks above, so it must come
            // after them. The sync group and menu are hidden only when both sync buttons are
            // Never. For example, Question off and PortfolioProposal on gives Never and Always, so
            // the group is shown.
            if ((btnSyncOutlook.Visibility == BarItemVisibility.Never) && (btnSyncQuickBooks.Visibility == BarItemVisibility.Never))
            {
                groupSync.Visible = false;
                this.accountSyncMenu.Visibility = BarItemVisibility.Never;

            }
            else
            {
                groupSync.Visible = true;
                this.accountSyncMenu.Visibility = BarItemVisibility.Always;
            }
            // Both import buttons need the system-config permission and the ImportPortfolio switch
            // together.
            if (PermissionDB.AllowSystemConfig() && Global.Global.ImportPortfolio)
            {
                this.btnImportPortfolio.Visibility = BarItemVisibility.Always;
                this.btnImportCategories.Visibility = BarItemVisibility.Always;
            }
            else
            {
                this.btnImportPortfolio.Visibility = BarItemVisibility.Never;
                this.btnImportCategories.Visibility = BarItemVisibility.Never;
            }
            // btnImportExportAll follows only the ShowContactToCompanyDateRange switch.
            if(Global.Global.ShowContactToCompanyDateRange)
                this.btnImportExportAll.Visibility = BarItemVisibility.Always;
            else
                this.btnImportExportAll.Visibility = BarItemVisibility.Never;
            // The IndividualProduction flag controls the sync navigation group and item.
            if (!Global.Global.IsEnabled(ClientFeatureType.IndividualProduction))
            {
                this.WordPressSyncGroup.Visible = false;
                this.WordPressSyncItem.Visible = false;
                
            }
            else
            {
                this.WordPressSyncGroup.Visible = true;
                this.WordPressSyncItem.Visible = true;
                
                foreach (var item in this.WordPressSyncItem.Links)
                    ((NavBarItemLink)item).Visible = true;
            }
            // The estimate and invoice buttons both follow the Financials flag, the same flag as
            // the invoices group above.
            this.btnNewEstimate.Visibility = !Global.Global.IsEnabled(ClientFeatureType.Financials) ? BarItemVisibility.Never : BarItemVisibility.Always;
            this.btnNewInvoice.Visibility = !Global.Global.IsEnabled(ClientFeatureType.Financials) ? BarItemVisibility.Never : BarItemVisibility.Always;
            this.btnNewBulkEmail.Visibility = !Global.Global.IsEnabled(ClientFeatureType.Order) ? BarItemVisibility.Never : BarItemVisibility.Always;
            this.btnNewShipment.Visibility = !Global.Global.IsEnabled(ClientFeatureType.Shipment) ? BarItemVisibility.Never : BarItemVisibility.Always;
            // The remote-support and feedback buttons are hidden unconditionally.
            this.btnRemoteSupport.Visibility = BarItemVisibility.Never;
            this.btnFeedback.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// Updates the contact caption first, then reapplies the look and feel, passing null for
        /// all three arguments.
        /// </summary>
        private void RefreshNavigation()
        {
            this.UpdateContactCaption();
            this.ApplyLookAndFeel(null, null, null);
        }
        #endregion Methods
        #region  For Event

        /// <summary>
        /// Handler for a backend event that selects a navigation item. It runs
        /// SelectNavBarItemByType on the calling thread. The cast throws InvalidCastException for
        /// any other args type, and a null e fails when NavBarItemType is read. It returns null.
        /// </summary>
        private EventArgs OnShowNavBarItem(object sender, object subject, EventArgs e)
        {
            logger.LogInformation("Receive Event From Backend for Refresh Navbar Event");
            ShowNavBarItemArgs arg = (ShowNavBarItemArgs)e;
            SelectNavBarItemByType(arg.NavBarItemType);
            return null;
        }

        /// <summary>
        /// Handler for a license change reported by the backend. The args are cast to
        /// LicenseUpdatedArgs, and the dialog is shown on the form's UI thread. It returns null.
        /// </summary>
        private EventArgs OnLicenseUpdated(object sender, object subject, EventArgs e)
        {
            LicenseUpdatedArgs arg = (LicenseUpdatedArgs)e;
            // The delegate pointing to ShowLicenseMessage is created on the first call, kept in
            // the licenseUpdated field, and reused on later calls.
            if (licenseUpdated == null)
                licenseUpdated = ShowLicenseMessage;
            // InvokeRequired is true when the caller is not on the thread that owns the form's
            // handle. Invoke then runs ShowLicenseMessage on that thread with arg as its single
            // parameter, and it blocks the caller until the modal dialog is closed.
            if (InvokeRequired)
                Invoke(licenseUpdated, arg);
            else
                ShowLicenseMessage(arg);
            return null;
        }

        #region ShowLicenseMessage

        /// <summary>
        /// Chooses one of three warning dialogs, all owned by this form with only an OK button. An
        /// invalid license gives the first, a valid one with IsAddRipLicense gives the second, and
        /// any other valid one gives the third.
        /// </summary>
        private void ShowLicenseMessage(LicenseUpdatedArgs e)
        {
            if (!e.IsValidLicense)
            {
                // Titles and messages are looked up by numeric id and then localised through
                // LanguageService.
                string title = LanguageService.GetString(StringLookup.StringLookup.Get(11670));
                string message = LanguageService.GetString(StringLookup.StringLookup.Get(11772));
                PELDEBEXMessageBox.Show(this, message, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (e.IsAddRipLicense)
                {
                    string title = LanguageService.GetString(StringLookup.StringLookup.Get(11874));
                    // string.Format puts the product name into the {0} placeholder of the
                    // localised text. If the text has no placeholder the name is dropped, and a
                    // placeholder index above {0} throws FormatException.
                    string message = string.Format(LanguageService.GetString(StringLookup.StringLookup.Get(11974)), LanguageService.ProductName);
                    PELDEBEXMessageBox.Show(this, message, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else 
                {
                    // A valid license without IsAddRipLicense falls through to this third dialog.
                    string title = LanguageService.GetString(StringLookup.StringLookup.Get(12074));
                    string message = LanguageService.GetString(StringLookup.StringLookup.Get(12174));
                    PELDEBEXMessageBox.Show(this, message, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
             
            }
        }
        #endregion
        #endregion
    }
}
