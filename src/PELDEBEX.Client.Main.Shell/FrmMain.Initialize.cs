using PELDEBEX.Client.Config;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Main.BusinessPanel;
using PELDEBEX.Client.Framework.Main.Shell.Types;
using PELDEBEX.Client.Global;
using PELDEBEX.Client.Icon;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Main.Shell.Properties;
using PELDEBEX.Client.Access.Cache.Shared;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using PELDEBEX.Client.Login.Startup;
using PELDEBEX.ServerCluster.Object;
using ClientFeatureType = PELDEBEX.ServerCluster.License.ClientFeatureType;
using PELDEBEX.ServerCluster.Entity;
using Shell.Modules;

namespace PELDEBEX.Client.Main.Shell
{
    public sealed partial class FrmMain : BaseForm
    {
        private void InitializeShell()
        {
            SuspendLayout();
            try
            {
                MinimumSize = new Size(800, 600);
                m_ribbonControl.ForceInitialize();

                Icon = Resources.client1;

                ModuleInfoCollection.OnModuleInitializing(this,
                    LanguageService.GetString("Main.Shell.Modules.FrmMain"));

                barButtons = new List<BarButtonItem>()
                                              {
                                                   btnNewCompany, btnNewContact, btnNewCategory, aboutButton, btnNewFile, btnNewSms,
                                                   btnNewOrder, btnNewShipment, btnNewNote, btnNewNamedItem, btnNewEvent, m_roster,
                                                   btnNewLinkedRecord, archiveButton, btnNewTask, backupButton, btnNewInvoice, btnNewPayment,
                                                   aboutButton2, btnNewQuote, calendarButton, noticeButton, messageButton, btnSettings,
                                                   debugButton, deleteButton
                                               };

                btnNewCategory.Enabled = PermissionDB.IsAuthorized(new OwnerEntity(EntityType.License, Global.Global.LoginUserId), AccessRight.View);
                btnNewCompany.Enabled = PermissionDB.IsAuthorized(new OwnerEntity(EntityType.Account, Global.Global.LoginUserId), AccessRight.View);
                btnNewContact.Enabled = PermissionDB.IsAuthorized(new OwnerEntity(EntityType.Opportunity, Global.Global.LoginUserId), AccessRight.View);
                aboutButton.Enabled = PermissionDB.IsAuthorized(new OwnerEntity(EntityType.Category, Global.Global.LoginUserId), AccessRight.View);

                debugButton.Enabled = false;
                deleteButton.Enabled = false;

                btnNewFile.Enabled = PermissionDB.IsAuthorized(new OwnerItem(ItemType.Email, Global.Global.LoginUserId), AccessRight.View);
                btnNewSms.Enabled = PermissionDB.IsAuthorized(new OwnerItem(ItemType.PBXCallLog, Global.Global.LoginUserId), AccessRight.View);
                btnNewNamedItem.Enabled = PermissionDB.IsAuthorized(new OwnerItem(ItemType.Client, Global.Global.LoginUserId), AccessRight.View);
                btnNewEvent.Enabled = PermissionDB.IsAuthorized(new OwnerItem(ItemType.SMSMessage, Global.Global.LoginUserId), AccessRight.View);

                m_roster.Enabled = false;
                btnNewLinkedRecord.Enabled = false;

                archiveButton.Enabled = PermissionDB.IsAuthorized(new OwnerItem(ItemType.Scan, Global.Global.LoginUserId), AccessRight.View);
                btnNewTask.Enabled = PermissionDB.IsAuthorized(new OwnerItem(ItemType.Task, Global.Global.LoginUserId), AccessRight.View);
                btnNewPayment.Enabled = PermissionDB.IsAuthorized(new OwnerItem(ItemType.Ticket, Global.Global.LoginUserId), AccessRight.View);

                backupButton.Enabled = false;
                btnNewInvoice.Enabled = false;
                btnNewPayment.Enabled = false;
                aboutButton2.Enabled = false;
                btnNewOrder.Enabled = false;
                btnNewShipment.Enabled = false;
                btnNewQuote.Enabled = false;

                navItems = new List<NavBarItem>()
                                              {
                                                   ContactsMenuItem, DashboardFullItem, ContactItem, CompaniesListItem, CategoriesListItem,
                                                   ProjectItem, EmailItem, DocumentsListItem, DocumentsArchiveItem, InvoiceItem,
                                                   PaymentsListItem, ExpensesListItem, BudgetsListItem, m_navBarItemCalendar, EmailListItem,
                                                   TaskItem, LeadsListItem, MapItem, OrdersListItem, ContractsListItem,
                                                   DepotItem, NotesArchiveItem, BulkEmailItem, AdditionalItem, SavedSearchesItem, SmsItem
                                               };

                foreach (NavBarGroup group in m_navBarControl.Groups)
                {
                    if (group.ItemLinks.Count == 0)
                        continue;
                    group.SelectedLink = group.ItemLinks[0];
                }
                auditButton.Visibility =
                                   PermissionDB.IsAuthorized(new OwnerEntity(EntityType.Category, Global.Global.LoginUserId), AccessRight.Update)
                                   && PermissionDB.IsAuthorized(new OwnerEntity(EntityType.Account, Global.Global.LoginUserId), AccessRight.Update)
                                   && PermissionDB.IsAuthorized(new OwnerEntity(EntityType.License, Global.Global.LoginUserId), AccessRight.Update)
                                   && PermissionDB.IsAuthorized(new OwnerEntity(EntityType.Opportunity, Global.Global.LoginUserId), AccessRight.Update)
                                   && PermissionDB.IsAuthorized(new OwnerItem(ItemType.Task, Global.Global.LoginUserId), AccessRight.Update)
                                   ? BarItemVisibility.Always
                                   : BarItemVisibility.Never;


                currentModule = ModuleInfoCollection.InstanceOf()[StringLookup.StringLookup.Get(8366)].CreateModule(true);
                Rectangle workingArea = Screen.GetWorkingArea(this);
                StartPosition = FormStartPosition.Manual;
                Location = workingArea.Location;
                Size = workingArea.Size;

                WindowState = FormWindowState.Normal;

                if (Global.Global.ClientUserLicense.IsTrial)
                {
                    backupTimer.Interval = TrialNotification.Instance.MinutesToNotify * 60000 * 5;
                    backupTimer.Start();
                }
                SerializableAppearanceObject serializableAppearanceObject = new SerializableAppearanceObject();
                EditorButton editorButton = new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.Default, Resources.search1, new KeyShortcut(Keys.None), serializableAppearanceObject, "", null, null, true)
                {
                    Tag = ControlIconList.Search
                };
                
                SerializableAppearanceObject serializableAppearanceAdvancedObject = new SerializableAppearanceObject();

                browseEdit.Buttons.Clear();
                browseEdit.Buttons.Add(editorButton);

                if (Global.Global.IsEnabled(ClientFeatureType.AdvancedSearch))
                {
                    EditorButton editorButtonAdvanced = new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.Default,
                        Resources.search_advanced1, new KeyShortcut(Keys.None), serializableAppearanceAdvancedObject, "", null, null, true)
                    {
                        Tag = ControlIconList.SearchAdvanced
                    };
                    browseEdit.Buttons.Add(editorButtonAdvanced);
                }

                progressEdit.Visibility =
                QuickBooksSyncBarButton.Visibility = BarItemVisibility.Never;
                btnNewPayment.Visibility = BarItemVisibility.Never;

                ApplyLicenseVisibility();
            }
            finally
            {
                ResumeLayout(false);
            }

            PELDEBEX.Client.Config.Layout.InstanceOf().LoadLayout(FrmMainLayout.DxDockingPanel, FrmMainLayout.DxDateTimePicker, this);

            //bar button tag
            btnNewCategory.Tag = ItemButtonType.License;
            btnNewCompany.Tag = ItemButtonType.Account;
            btnNewContact.Tag = ItemButtonType.Opportunity;
            aboutButton.Tag = ItemButtonType.Category;
            btnNewFile.Tag = ItemButtonType.Email;
            btnNewSms.Tag = ItemButtonType.PBXCallLog;
            btnNewQuote.Tag = ItemButtonType.Quote;
            btnNewOrder.Tag = ItemButtonType.Order;
            btnNewShipment.Tag = ItemButtonType.Shipment;
            btnNewNote.Tag = ItemButtonType.Note;
            btnNewNamedItem.Tag = ItemButtonType.Client;
            btnNewEvent.Tag = ItemButtonType.SMSMessage;
            m_roster.Tag = ItemButtonType.StorageDevice;
            btnNewLinkedRecord.Tag = ItemButtonType.StorageMedium;
            archiveButton.Tag = ItemButtonType.Scan;
            backupButton.Tag = ItemButtonType.Backup;
            btnNewInvoice.Tag = ItemButtonType.Invoice;
            btnNewPayment.Tag = ItemButtonType.Ticket;
            aboutButton2.Tag = ItemButtonType.FormBuilder;
            btnNewTask.Tag = ItemButtonType.Task;
            calendarButton.Tag = ItemButtonType.Calendar;
            noticeButton.Tag = ItemButtonType.Notice;
            messageButton.Tag = ItemButtonType.Message;
            btnSettings.Tag = ItemButtonType.Settings;
            debugButton.Tag = ItemButtonType.Debug;
            deleteButton.Tag = ItemButtonType.Delete;

            //nav bar item tag
            ContactsMenuItem.Tag = NavBarItemType.Account;
            DashboardFullItem.Tag = NavBarItemType.ExportSetting;
            ContactItem.Tag = NavBarItemType.Opportunity;
            CompaniesListItem.Tag = NavBarItemType.Category;
            CategoriesListItem.Tag = NavBarItemType.Employee;
            ProjectItem.Tag = NavBarItemType.ProfileTagField;
            EmailItem.Tag = NavBarItemType.Log;
            DocumentsListItem.Tag = NavBarItemType.Attachment;
            DocumentsArchiveItem.Tag = NavBarItemType.License;
            InvoiceItem.Tag = NavBarItemType.ProfileTag;
            PaymentsListItem.Tag = NavBarItemType.ExportScheme;
            ExpensesListItem.Tag = NavBarItemType.StoreSetting;
            BudgetsListItem.Tag = NavBarItemType.PageHierarchy;
            m_navBarItemCalendar.Tag = NavBarItemType.XMLScheme;
            EmailListItem.Tag = NavBarItemType.ShippingSetting;
            LeadsListItem.Tag = NavBarItemType.AdvancedSearch;
            MapItem.Tag = NavBarItemType.Email;
            OrdersListItem.Tag = NavBarItemType.ServerLog;
            ContractsListItem.Tag = NavBarItemType.CompanyRole;
            InvoicesListItem.Tag = NavBarItemType.Client;
            ReportItem2.Tag = NavBarItemType.StorageDevice;
            MessagesListItem.Tag = NavBarItemType.StorageMedium;
            ReportItem4.Tag = NavBarItemType.EmployeeRole;
            ReminderListItem.Tag = NavBarItemType.Department;
            ReportItem6.Tag = NavBarItemType.TaskCategory;
            ReportItem7.Tag = NavBarItemType.TaskPriority;
            ReportItem8.Tag = NavBarItemType.TaskProgress;
            ReportItem9.Tag = NavBarItemType.TaskStatus;
            ReportItem10.Tag = NavBarItemType.Ticket;
            ReportItem11.Tag = NavBarItemType.Task;
            DepotItem.Tag = NavBarItemType.ServerFolder;
            NotesArchiveItem.Tag = NavBarItemType.DevConsole;
            TaskItem.Tag = NavBarItemType.ScanLog;
            BulkEmailItem.Tag = NavBarItemType.PBXCallLog;
            AdditionalItem.Tag = NavBarItemType.SMSMessage;
            SavedSearchesItem.Tag = NavBarItemType.Birthdays;
            SavedSearchPluralItem.Tag = NavBarItemType.CallLog;
            SmsItem.Tag = NavBarItemType.Backup;


            SuspendLayout();
            try
            {
                ApplyLicenseVisibility();
                ApplyNavBarIcons();
            }
            finally
            {
                ResumeLayout(false);
            }

            ModulePanelManager.Initialize(this, m_panelControlContent);
            ModulePanelManager.AddLoadedControlHandler(new LoadedControlDelegate(UpdateRibbonVisibility));

            if (!PELDEBEX.Client.Config.Layout.InstanceOf().Exists())
            {
                ContactsGroup.Expanded = true;
                ContactsGroup.SelectedLink = ContactsGroup.ItemLinks[0];
            }

            LoadSharedCalendars();
            if (m_navBarControl.ActiveGroup?.SelectedLink != null)
            {
                OnNavBarLinkClicked(m_navBarControl.ActiveGroup.SelectedLink.Item, null);
            }

            pollTimer.Interval = 1000;
            pollTimer.Tick += (sender, e) => SyncQuickBooksProgress();
            pollTimer.Start();

            autoSaveTimer.Interval = 1000;
            autoSaveTimer.Tick += (sender, e) => RunAllSessions();
            autoSaveTimer.Start();


        }
    }
}
