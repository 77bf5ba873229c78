/*
 * Sets up the main shell window once the user is logged in. Ribbon buttons are enabled or disabled
 * from the logged-in user's permission checks, and each nav bar group gets its first link
 * selected. The default module is created and the window is sized to the screen's working area.
 * Search buttons and some visibility depend on licence features. After a first batched layout
 * pass, the saved layout is restored and buttons and nav items are tagged. Licence visibility and
 * icons are then applied again, module panels are wired up, the first view is opened and two
 * one-second timers are started.
 */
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
        /// <summary>
        /// Runs its steps in a fixed order: it builds controls and permissions inside one layout
        /// batch, then restores the layout and assigns tags. A second batch applies licence
        /// visibility and icons, and only then are the panel manager, the initial view and the
        /// timers set up.
        /// </summary>
        private void InitializeShell()
        {
            // Layout is suspended so that the many property changes below cause one relayout. The
            // finally block resumes it even if a step throws.
            SuspendLayout();
            try
            {
                MinimumSize = new Size(800, 600);
                // Forces the ribbon to create its items now, before their Enabled, Visibility and
                // Tag values are set below.
                m_ribbonControl.ForceInitialize();

                Icon = Resources.client1;

                ModuleInfoCollection.OnModuleInitializing(this,
                    LanguageService.GetString("Main.Shell.Modules.FrmMain"));

                // Holds 26 ribbon buttons in the barButtons field, including edit, delete and the
                // roster buttons.
                barButtons = new List<BarButtonItem>()
                                              {
                                                   btnNewCompany, btnNewContact, btnNewCategory, btnNewProject, btnNewEmail, btnNewSms,
                                                   btnNewBulkEmail, btnNewShipment, btnNewCall, btnNewCalendarEntry, btnNewNote, m_roster,
                                                   btnRosterAdd, btnNewOpportunity, btnNewTask, btnNewEstimate, btnNewInvoice, btnNewWaybill,
                                                   btnNewTicket, btnNewTemplate, btnFacebook, btnTwitter, btnLinkedIn, btnShowMap,
                                                   btnEdit, btnDelete
                                               };

                // Each of these buttons is enabled only when PermissionDB grants View on the given
                // entity type for the current login user id. Otherwise it starts disabled.
                btnNewCategory.Enabled = PermissionDB.IsAuthorized(new OwnerEntity(EntityType.License, Global.Global.LoginUserId), AccessRight.View);
                btnNewCompany.Enabled = PermissionDB.IsAuthorized(new OwnerEntity(EntityType.Account, Global.Global.LoginUserId), AccessRight.View);
                btnNewContact.Enabled = PermissionDB.IsAuthorized(new OwnerEntity(EntityType.Opportunity, Global.Global.LoginUserId), AccessRight.View);
                btnNewProject.Enabled = PermissionDB.IsAuthorized(new OwnerEntity(EntityType.Category, Global.Global.LoginUserId), AccessRight.View);

                // Edit and Delete start disabled whatever the user's permissions are.
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;

                btnNewEmail.Enabled = PermissionDB.IsAuthorized(new OwnerItem(ItemType.Email, Global.Global.LoginUserId), AccessRight.View);
                btnNewSms.Enabled = PermissionDB.IsAuthorized(new OwnerItem(ItemType.PBXCallLog, Global.Global.LoginUserId), AccessRight.View);
                btnNewCalendarEntry.Enabled = PermissionDB.IsAuthorized(new OwnerItem(ItemType.Client, Global.Global.LoginUserId), AccessRight.View);
                btnNewNote.Enabled = PermissionDB.IsAuthorized(new OwnerItem(ItemType.SMSMessage, Global.Global.LoginUserId), AccessRight.View);

                // Both roster buttons start disabled with no permission check.
                m_roster.Enabled = false;
                btnRosterAdd.Enabled = false;

                btnNewOpportunity.Enabled = PermissionDB.IsAuthorized(new OwnerItem(ItemType.Scan, Global.Global.LoginUserId), AccessRight.View);
                btnNewTask.Enabled = PermissionDB.IsAuthorized(new OwnerItem(ItemType.Task, Global.Global.LoginUserId), AccessRight.View);
                btnNewWaybill.Enabled = PermissionDB.IsAuthorized(new OwnerItem(ItemType.Ticket, Global.Global.LoginUserId), AccessRight.View);

                // These buttons are disabled here no matter what the permission checks above
                // returned.
                btnNewEstimate.Enabled = false;
                btnNewInvoice.Enabled = false;
                btnNewWaybill.Enabled = false;
                btnNewTicket.Enabled = false;
                btnNewBulkEmail.Enabled = false;
                btnNewShipment.Enabled = false;
                btnNewTemplate.Enabled = false;

                // Holds 26 nav bar items in the navItems field.
                navItems = new List<NavBarItem>()
                                              {
                                                   TiledViewItem, MergedViewItem, ContactItem, CompaniesListItem, CategoriesListItem,
                                                   ProjectItem, EmailItem, DocumentsListItem, RosterItem, InvoiceItem,
                                                   WaybillItem, TicketItem, PurchaseOrderItem, m_navBarItemCalendar, NotesItem,
                                                   TaskItem, PhonesItem, MapItem, ScanDocumentsItem, SearchFormItem,
                                                   DepotItem, MyComputerItem, BulkEmailItem, OpportunityItem, WordPressSyncItem, SmsItem
                                               };

                // Selects the first link in every group that has links. Empty groups are skipped
                // because ItemLinks[0] would throw on them.
                foreach (NavBarGroup group in m_navBarControl.Groups)
                {
                    if (group.ItemLinks.Count == 0)
                        continue;
                    group.SelectedLink = group.ItemLinks[0];
                }
                // Import is shown only when the user has Update rights on all five types. Because
                // && short-circuits, the checks stop at the first denial.
                btnImport.Visibility =
                                   PermissionDB.IsAuthorized(new OwnerEntity(EntityType.Category, Global.Global.LoginUserId), AccessRight.Update)
                                   && PermissionDB.IsAuthorized(new OwnerEntity(EntityType.Account, Global.Global.LoginUserId), AccessRight.Update)
                                   && PermissionDB.IsAuthorized(new OwnerEntity(EntityType.License, Global.Global.LoginUserId), AccessRight.Update)
                                   && PermissionDB.IsAuthorized(new OwnerEntity(EntityType.Opportunity, Global.Global.LoginUserId), AccessRight.Update)
                                   && PermissionDB.IsAuthorized(new OwnerItem(ItemType.Task, Global.Global.LoginUserId), AccessRight.Update)
                                   ? BarItemVisibility.Always
                                   : BarItemVisibility.Never;


                // The module is looked up by a string from StringLookup and created, and the
                // result is kept in currentModule.
                currentModule = ModuleInfoCollection.InstanceOf()[StringLookup.StringLookup.Get(8366)].CreateModule(true);
                // Manual start position is needed for the explicit Location to take effect. The
                // form then covers the working area of the display that Screen.GetWorkingArea
                // picks for it.
                Rectangle workingArea = Screen.GetWorkingArea(this);
                StartPosition = FormStartPosition.Manual;
                Location = workingArea.Location;
                Size = workingArea.Size;

                // Normal rather than Maximized, so that the bounds set just above are what the
                // user sees.
                WindowState = FormWindowState.Normal;

                if (Global.Global.ClientUserLicense.IsTrial)
                {
                    // The interval is in milliseconds: MinutesToNotify × 60000 × 5. For example, 2
                    // gives 600000 ms, which is ten minutes. The product fits in an int only while
                    // MinutesToNotify is at most 7158.
                    backupTimer.Interval = TrialNotification.Instance.MinutesToNotify * 60000 * 5;
                    backupTimer.Start();
                }
                // The plain search glyph button. Its Tag identifies it as the Search icon among
                // the editor's buttons.
                SerializableAppearanceObject serializableAppearanceObject = new SerializableAppearanceObject();
                EditorButton editorButton = new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.Default, Resources.search1, new KeyShortcut(Keys.None), serializableAppearanceObject, "", null, null, true)
                {
                    Tag = ControlIconList.Search
                };
                
                // The advanced button gets its own appearance object instead of sharing the plain
                // button's.
                SerializableAppearanceObject serializableAppearanceAdvancedObject = new SerializableAppearanceObject();

                // Clearing first leaves only the buttons added here on the repository item.
                searchEditRepository.Buttons.Clear();
                searchEditRepository.Buttons.Add(editorButton);

                // The advanced search button exists only when the licence enables the
                // AdvancedSearch feature.
                if (Global.Global.IsEnabled(ClientFeatureType.AdvancedSearch))
                {
                    EditorButton editorButtonAdvanced = new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.Default,
                        Resources.search_advanced1, new KeyShortcut(Keys.None), serializableAppearanceAdvancedObject, "", null, null, true)
                    {
                        Tag = ControlIconList.SearchAdvanced
                    };
                    searchEditRepository.Buttons.Add(editorButtonAdvanced);
                }

                // A chained assignment hides both the progress editor and the cancel-sync button.
                progressEdit.Visibility =
                btnCancelSync.Visibility = BarItemVisibility.Never;
                btnNewWaybill.Visibility = BarItemVisibility.Never;

                // First licence pass, still inside the suspended layout. It is called again after
                // the tags are assigned.
                ApplyLicenseVisibility();
            }
            finally
            {
                ResumeLayout(false);
            }

            // The saved docking and date-picker layout is restored after the first batch has been
            // resumed, so it is applied on top of the settings above.
            PELDEBEX.Client.Config.Layout.InstanceOf().LoadLayout(FrmMainLayout.DxDockingPanel, FrmMainLayout.DxDateTimePicker, this);

            //bar button tag
            btnNewCategory.Tag = ItemButtonType.License;
            // Tags are assigned only after the layout restore. Every button in barButtons receives
            // an ItemButtonType.
            btnNewCompany.Tag = ItemButtonType.Account;
            btnNewContact.Tag = ItemButtonType.Opportunity;
            btnNewProject.Tag = ItemButtonType.Category;
            btnNewEmail.Tag = ItemButtonType.Email;
            btnNewSms.Tag = ItemButtonType.PBXCallLog;
            btnNewTemplate.Tag = ItemButtonType.Quote;
            btnNewBulkEmail.Tag = ItemButtonType.Order;
            btnNewShipment.Tag = ItemButtonType.Shipment;
            btnNewCall.Tag = ItemButtonType.Note;
            btnNewCalendarEntry.Tag = ItemButtonType.Client;
            btnNewNote.Tag = ItemButtonType.SMSMessage;
            m_roster.Tag = ItemButtonType.StorageDevice;
            btnRosterAdd.Tag = ItemButtonType.StorageMedium;
            btnNewOpportunity.Tag = ItemButtonType.Scan;
            btnNewEstimate.Tag = ItemButtonType.Backup;
            btnNewInvoice.Tag = ItemButtonType.Invoice;
            btnNewWaybill.Tag = ItemButtonType.Ticket;
            btnNewTicket.Tag = ItemButtonType.FormBuilder;
            btnNewTask.Tag = ItemButtonType.Task;
            btnFacebook.Tag = ItemButtonType.Calendar;
            btnTwitter.Tag = ItemButtonType.Notice;
            btnLinkedIn.Tag = ItemButtonType.Message;
            btnShowMap.Tag = ItemButtonType.Settings;
            btnEdit.Tag = ItemButtonType.Debug;
            btnDelete.Tag = ItemButtonType.Delete;

            //nav bar item tag
            TiledViewItem.Tag = NavBarItemType.Account;
            // Nav items get NavBarItemType tags. This block also covers ReportItem1 to
            // ReportItem11 and SavedSearchPluralItem, which are not in navItems.
            MergedViewItem.Tag = NavBarItemType.ExportSetting;
            ContactItem.Tag = NavBarItemType.Opportunity;
            CompaniesListItem.Tag = NavBarItemType.Category;
            CategoriesListItem.Tag = NavBarItemType.Employee;
            ProjectItem.Tag = NavBarItemType.ProfileTagField;
            EmailItem.Tag = NavBarItemType.Log;
            DocumentsListItem.Tag = NavBarItemType.Attachment;
            RosterItem.Tag = NavBarItemType.License;
            InvoiceItem.Tag = NavBarItemType.ProfileTag;
            WaybillItem.Tag = NavBarItemType.ExportScheme;
            TicketItem.Tag = NavBarItemType.StoreSetting;
            PurchaseOrderItem.Tag = NavBarItemType.PageHierarchy;
            m_navBarItemCalendar.Tag = NavBarItemType.XMLScheme;
            NotesItem.Tag = NavBarItemType.ShippingSetting;
            PhonesItem.Tag = NavBarItemType.AdvancedSearch;
            MapItem.Tag = NavBarItemType.Email;
            ScanDocumentsItem.Tag = NavBarItemType.ServerLog;
            SearchFormItem.Tag = NavBarItemType.CompanyRole;
            // The report items are tagged in sequence, one NavBarItemType each.
            ReportItem1.Tag = NavBarItemType.Client;
            ReportItem2.Tag = NavBarItemType.StorageDevice;
            ReportItem3.Tag = NavBarItemType.StorageMedium;
            ReportItem4.Tag = NavBarItemType.EmployeeRole;
            ReportItem5.Tag = NavBarItemType.Department;
            ReportItem6.Tag = NavBarItemType.TaskCategory;
            ReportItem7.Tag = NavBarItemType.TaskPriority;
            ReportItem8.Tag = NavBarItemType.TaskProgress;
            ReportItem9.Tag = NavBarItemType.TaskStatus;
            ReportItem10.Tag = NavBarItemType.Ticket;
            ReportItem11.Tag = NavBarItemType.Task;
            DepotItem.Tag = NavBarItemType.ServerFolder;
            MyComputerItem.Tag = NavBarItemType.DevConsole;
            TaskItem.Tag = NavBarItemType.ScanLog;
            BulkEmailItem.Tag = NavBarItemType.PBXCallLog;
            OpportunityItem.Tag = NavBarItemType.SMSMessage;
            WordPressSyncItem.Tag = NavBarItemType.Birthdays;
            SavedSearchPluralItem.Tag = NavBarItemType.CallLog;
            SmsItem.Tag = NavBarItemType.Backup;


            // Second layout batch. By now all tags are set, so licence visibility and nav bar
            // icons run with them in place.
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

            // Binds the panel manager to this form and its content panel. UpdateRibbonVisibility
            // is then registered as the callback for each loaded control.
            ModulePanelManager.Initialize(this, m_panelControlContent);
            ModulePanelManager.AddLoadedControlHandler(new LoadedControlDelegate(UpdateRibbonVisibility));

            // With no saved layout, the contacts group is expanded and its first link is selected.
            // This relies on that group having at least one link.
            if (!PELDEBEX.Client.Config.Layout.InstanceOf().Exists())
            {
                ContactsGroup.Expanded = true;
                ContactsGroup.SelectedLink = ContactsGroup.ItemLinks[0];
            }

            // Shared calendars are loaded before the initial view opens. The null-conditional
            // skips the click when there is no active group or no selected link. The handler is
            // called directly with null event args.
            LoadSharedCalendars();
            if (m_navBarControl.ActiveGroup?.SelectedLink != null)
            {
                OnNavBarLinkClicked(m_navBarControl.ActiveGroup.SelectedLink.Item, null);
            }

            // Polls every second. The lambda is added on each run of this method, so a second run
            // would attach a second handler.
            pollTimer.Interval = 1000;
            pollTimer.Tick += (sender, e) => SyncQuickBooksProgress();
            pollTimer.Start();

            // Also fires every second, calling RefreshAccountSyncs on each tick.
            autoSaveTimer.Interval = 1000;
            autoSaveTimer.Tick += (sender, e) => RefreshAccountSyncs();
            autoSaveTimer.Start();


        }
    }
}
