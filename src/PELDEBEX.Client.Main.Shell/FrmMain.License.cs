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

        private void ApplyLicenseVisibility()
        {
            ContractsListItem.Visible = true;
            SearchGroup.Visible = true;

            foreach (var item in ContractsListItem.Links)
                ((NavBarItemLink)item).Visible = true;

            groupTools.Visible = Global.Global.IsEnabled(ClientFeatureType.AllowAccessUpdateManager);
            btnNewFile.Visibility = !Global.Global.IsEnabled(ClientFeatureType.Activity) ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnNewNamedItem.Visibility = !Global.Global.IsEnabled(ClientFeatureType.Calendar) ? BarItemVisibility.Never : BarItemVisibility.Always;

            btnNewQuote.Visibility = BarItemVisibility.Always;

            if (!Global.Global.IsEnabled(ClientFeatureType.Phone))
            {
                btnNewNote.Visibility = BarItemVisibility.Never;
                accountButton.Visibility = BarItemVisibility.Never;
                LanguageBarButton.Visibility = BarItemVisibility.Never;
            }
            else
            {
                if (SoftPhoneConfig.InstanceOf().Enable)
                {
                    btnNewNote.Visibility = BarItemVisibility.Always;
                    accountButton.Visibility = BarItemVisibility.Always;
                    LanguageBarButton.Visibility = PermissionDB.AllowSystemConfig() ? BarItemVisibility.Always : BarItemVisibility.Never;

                    btnNewNote.Enabled = false;
                    accountButton.Enabled = false;
                    LanguageBarButton.Enabled = false;
                }
                else
                {
                    btnNewNote.Visibility = BarItemVisibility.Never;
                    accountButton.Visibility = BarItemVisibility.Never;
                    LanguageBarButton.Visibility = BarItemVisibility.Never;
                }
            }

            if (!Global.Global.IsEnabled(ClientFeatureType.Email))
            {
                ProjectGroup.Visible = false;
                ProjectItem.Visible = false;
                aboutButton.Visibility = BarItemVisibility.Never;
            }
            else
            {
                ProjectGroup.Visible = true;
                ProjectItem.Visible = true;

                foreach (var item in ProjectItem.Links)
                    ((NavBarItemLink)item).Visible = true;

                aboutButton.Visibility = BarItemVisibility.Always;
            }
            if (!Global.Global.IsEnabled(ClientFeatureType.Activity))
            {
                EmailGroup2.Visible = false;
                EmailItem.Visible = false;  
            }
            else
            {
                EmailGroup2.Visible = true;
                EmailItem.Visible = true;

                foreach (var item in EmailItem.Links)
                    ((NavBarItemLink)item).Visible = true;
            }

            if (!Global.Global.IsEnabled(ClientFeatureType.Ticket))
            {
                this.DocumentsGroup.Visible = false;
                this.DocumentsArchiveItem.Visible = false;
                this.DocumentsListItem.Visible = false;
                this.m_roster.Visibility = this.btnNewLinkedRecord.Visibility = BarItemVisibility.Never;
            }
            else
            {
                this.DocumentsGroup.Visible = true;
                this.DocumentsArchiveItem.Visible = true;
                foreach (var item in this.DocumentsArchiveItem.Links)
                    ((NavBarItemLink)item).Visible = true;
                this.m_roster.Visibility = this.btnNewLinkedRecord.Visibility = BarItemVisibility.Always;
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
                this.AccountingGroup.Visible = false;
                this.InvoiceItem.Visible = false;
                this.BudgetsListItem.Visible = false;
            }
            else
            {
                this.AccountingGroup.Visible = true;
                this.InvoiceItem.Visible = true;
                foreach (var item in this.InvoiceItem.Links)
                    ((NavBarItemLink)item).Visible = true;
                this.BudgetsListItem.Visible = false;
            }
            if (!Global.Global.IsEnabled(ClientFeatureType.Payroll))
            {
                this.PaymentsGroup.Visible = false;
                this.PaymentsListItem.Visible = false;
            }
            else
            {
                this.PaymentsGroup.Visible = true;
                this.PaymentsListItem.Visible = true;
                foreach (var item in this.PaymentsListItem.Links)
                    ((NavBarItemLink)item).Visible = true;
            }
            if (!Global.Global.IsEnabled(ClientFeatureType.TimeTrack))
            {
                this.ExpensesGroup.Visible = false;
                this.ExpensesListItem.Visible = false;
                this.aboutButton2.Visibility = BarItemVisibility.Never;
            }
            else
            {
                this.ExpensesGroup.Visible = true;
                this.ExpensesListItem.Visible = true;
                foreach (var item in this.ExpensesListItem.Links)
                    ((NavBarItemLink)item).Visible = true;
                this.aboutButton2.Visibility = BarItemVisibility.Always;
            }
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
            if (!Global.Global.IsEnabled(ClientFeatureType.Messaging))
            {
                this.EmailListItem.Visible = false;
                this.EmailGroup.Visible = false;
            }
            else
            {
                this.EmailGroup.Visible = true;
                this.EmailListItem.Visible = true;
                foreach (var item in this.EmailListItem.Links)
                    ((NavBarItemLink)item).Visible = true;
            }
            if (!Global.Global.IsEnabled(ClientFeatureType.Phone))
            {
                this.LeadsListItem.Visible = false;
                this.LeadsGroup.Visible = false;
            }
            else
            {
                this.LeadsGroup.Visible = true;
                this.LeadsListItem.Visible = true;
                foreach (var item in this.LeadsListItem.Links)
                    ((NavBarItemLink)item).Visible = true;
            }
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
            if (!Global.Global.IsEnabled(ClientFeatureType.FileManager))
            {
                this.OrdersListItem.Visible = false;
            }
            else
            {
                this.OrdersListItem.Visible = true;
                foreach (var item in this.OrdersListItem.Links)
                    ((NavBarItemLink)item).Visible = true;
            }
            this.OrdersGroup.Visible = this.OrdersListItem.Visible;

            if (!Global.Global.IsEnabled(ClientFeatureType.Phone))
            {
                this.LeadsListItem.Visible = false;
                this.LeadsListItem.Visible = false;
            }
            else
            {
                this.LeadsListItem.Visible = true;
                this.LeadsListItem.Visible = true;
                foreach (var item in this.LeadsListItem.Links)
                    ((NavBarItemLink)item).Visible = true;
            }
            this.btnNewEvent.Visibility = !Global.Global.IsEnabled(ClientFeatureType.Messaging) ? BarItemVisibility.Never : BarItemVisibility.Always;
            this.btnProperties.Visibility = !Global.Global.IsEnabled(ClientFeatureType.AllowAccessUpdateManager) ? BarItemVisibility.Never : BarItemVisibility.Always;
            this.TasksGroup.Visible = true;
            this.TaskItem.Visible = true;
            foreach (var item in this.TaskItem.Links)
                ((NavBarItemLink)item).Visible = true;           
            btnNewTask.Visibility = BarItemVisibility.Always;
            this.AdditionalGroup.Visible = true;
            this.AdditionalItem.Visible = true;
            foreach (var item in this.AdditionalItem.Links)
                ((NavBarItemLink)item).Visible = true;
            this.archiveButton.Visibility = BarItemVisibility.Always;

            if (!Global.Global.IsEnabled(ClientFeatureType.Document))
            {
                this.InvoicesGroupOld.Visible = false;
                this.InvoicesListItem.Visible = false;
                this.ReportItem2.Visible = false;
                this.MessagesListItem.Visible = false;
                this.ReportItem4.Visible = false;
                this.ReminderListItem.Visible = false;
                this.ReportItem6.Visible = false;
                this.ReportItem7.Visible = false;
                this.ReportItem8.Visible = false;
                this.ReportItem9.Visible = false;
                this.ReportItem10.Visible = false;
                this.ReportItem11.Visible = false;
            }
            else
            {
                this.InvoicesGroupOld.Visible = true;
                this.InvoicesListItem.Visible = true;
                foreach (var item in this.InvoicesListItem.Links)
                    ((NavBarItemLink)item).Visible = true;
                this.ReportItem2.Visible = Global.Global.ShowTaskWithLatestActivitiesReport && PermissionDB.AllowSystemConfig();
                this.MessagesListItem.Visible = Global.Global.ShowContact1Report && PermissionDB.AllowSystemConfig();
                this.ReportItem4.Visible = Global.Global.ShowContact2Report && PermissionDB.AllowSystemConfig();
                this.ReminderListItem.Visible = Global.Global.ShowContact3Report;
                this.ReportItem6.Visible = Global.Global.ShowProjectReport && PermissionDB.AllowSystemConfig();
                this.ReportItem7.Visible = Global.Global.ShowContactReport && PermissionDB.AllowSystemConfig();
                this.ReportItem8.Visible = Global.Global.ShowInfoFloInvoiceReport && PermissionDB.AllowSystemConfig();
                this.ReportItem9.Visible = Global.Global.ShowTaskReport && PermissionDB.AllowSystemConfig();
                this.ReportItem10.Visible = Global.Global.ShowInvoiceReport && PermissionDB.AllowSystemConfig();
                this.ReportItem11.Visible = Global.Global.ShowOpportunityReport && PermissionDB.AllowSystemConfig();
                
            }
            this.SavedSearchPluralItem.Visible = Global.Global.IsEnabled(ClientFeatureType.AllowAccessUpdateManager);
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
            if (!Global.Global.IsEnabled(ClientFeatureType.Server))
            {
                accountGroup.Visible = false;
                this.btnManageUsers.Visibility = BarItemVisibility.Never;
            }
            else
            {
                accountGroup.Visible = true;
                this.btnManageUsers.Visibility = BarItemVisibility.Always;
            }
            if (!Global.Global.IsEnabled(ClientFeatureType.PortfolioInvestment) && !Global.Global.IsEnabled(ClientFeatureType.PortfolioProposal))
            {
                applyFilterButton.Visibility = BarItemVisibility.Never;
                btnClose.Visibility = BarItemVisibility.Never;
                this.btnExit.Visibility = this.syncAllProgressItem.Visibility = BarItemVisibility.Never;
            }
            else
            {
                applyFilterButton.Visibility = BarItemVisibility.Always;
                btnClose.Visibility = BarItemVisibility.Always;
            }
            if (!Global.Global.IsEnabled(ClientFeatureType.Question))
            {
                accountsMenuItem.Visibility = BarItemVisibility.Never;
                btnExportPdf.Visibility = BarItemVisibility.Never;
            }
            else
            {
                accountsMenuItem.Visibility = BarItemVisibility.Always;
                btnExportPdf.Visibility = BarItemVisibility.Always;
            }
            if ((accountsMenuItem.Visibility == BarItemVisibility.Never) && (applyFilterButton.Visibility == BarItemVisibility.Never))
            {
                adminGroup.Visible = false;
                this.accountSyncMenu.Visibility = BarItemVisibility.Never;

            }
            else
            {
                adminGroup.Visible = true;
                this.accountSyncMenu.Visibility = BarItemVisibility.Always;
            }
            if (PermissionDB.AllowSystemConfig() && Global.Global.ImportPortfolio)
            {
                this.btnUserRoles.Visibility = BarItemVisibility.Always;
                this.btnAuditLog.Visibility = BarItemVisibility.Always;
            }
            else
            {
                this.btnUserRoles.Visibility = BarItemVisibility.Never;
                this.btnAuditLog.Visibility = BarItemVisibility.Never;
            }
            if(Global.Global.ShowContactToCompanyDateRange)
                this.refreshAllButton.Visibility = BarItemVisibility.Always;
            else
                this.refreshAllButton.Visibility = BarItemVisibility.Never;
            if (!Global.Global.IsEnabled(ClientFeatureType.IndividualProduction))
            {
                this.SavedSearchesGroup.Visible = false;
                this.SavedSearchesItem.Visible = false;
                
            }
            else
            {
                this.SavedSearchesGroup.Visible = true;
                this.SavedSearchesItem.Visible = true;
                
                foreach (var item in this.SavedSearchesItem.Links)
                    ((NavBarItemLink)item).Visible = true;
            }
            this.backupButton.Visibility = !Global.Global.IsEnabled(ClientFeatureType.Financials) ? BarItemVisibility.Never : BarItemVisibility.Always;
            this.btnNewInvoice.Visibility = !Global.Global.IsEnabled(ClientFeatureType.Financials) ? BarItemVisibility.Never : BarItemVisibility.Always;
            this.btnNewOrder.Visibility = !Global.Global.IsEnabled(ClientFeatureType.Order) ? BarItemVisibility.Never : BarItemVisibility.Always;
            this.btnNewShipment.Visibility = !Global.Global.IsEnabled(ClientFeatureType.Shipment) ? BarItemVisibility.Never : BarItemVisibility.Always;
            this.btnHelpLink.Visibility = BarItemVisibility.Never;
            this.btnRestore.Visibility = BarItemVisibility.Never;
        }

        private void RefreshNavigation()
        {
            this.UpdateContactCaption();
            this.ApplyLookAndFeel(null, null, null);
        }
        #endregion Methods
        #region  For Event

        private EventArgs OnShowNavBarItem(object sender, object subject, EventArgs e)
        {
            logger.LogInformation("Receive Event From Backend for Refresh Navbar Event");
            ShowNavBarItemArgs arg = (ShowNavBarItemArgs)e;
            SelectNavBarItemByType(arg.NavBarItemType);
            return null;
        }

        private EventArgs OnLicenseUpdated(object sender, object subject, EventArgs e)
        {
            LicenseUpdatedArgs arg = (LicenseUpdatedArgs)e;
            if (licenseUpdated == null)
                licenseUpdated = ShowLicenseMessage;
            if (InvokeRequired)
                Invoke(licenseUpdated, arg);
            else
                ShowLicenseMessage(arg);
            return null;
        }

        #region ShowLicenseMessage

        private void ShowLicenseMessage(LicenseUpdatedArgs e)
        {
            if (!e.IsValidLicense)
            {
                string title = LanguageService.GetString(StringLookup.StringLookup.Get(11670));
                string message = LanguageService.GetString(StringLookup.StringLookup.Get(11772));
                PELDEBEXMessageBox.Show(this, message, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (e.IsAddRipLicense)
                {
                    string title = LanguageService.GetString(StringLookup.StringLookup.Get(11874));
                    string message = string.Format(LanguageService.GetString(StringLookup.StringLookup.Get(11974)), LanguageService.ProductName);
                    PELDEBEXMessageBox.Show(this, message, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else 
                {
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
