/*
 * Routes the main window's bar-item clicks and navigation-bar link clicks to the panels, dialogs
 * and sync operations they stand for. It also handles confirming the window's close, saving its
 * layout after closing, the trial reminder timer and the clock captions. Both dispatchers tell
 * items apart by reference comparison against the form's fields, and fall back to matching an
 * item's Tag or Name against ItemsById or a calendar name prefix. Every navigation-bar branch ends
 * in RaiseNavigationChanged. SelectNavBarItemByType and OnNavBarGroupClicked re-enter
 * OnNavBarLinkClicked, so a selection made in code follows the same path as a user click.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Extensions.Logging;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Default.EventArgs;
using PELDEBEX.Client.Framework.Main.BusinessPanel.EventArgs;
using PELDEBEX.Client.Framework.Main.Shell;
using PELDEBEX.Client.Framework.Main.Shell.EventArgs;
using PELDEBEX.Client.Framework.Main.Shell.Types;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Login.Startup;
using PELDEBEX.Library.FormLibrary;
using PELDEBEX.ServerCluster.Document;
using PELDEBEX.ServerCluster.Object;
using Shell.Modules;
using OpenTabs;
using EntityType = PELDEBEX.ServerCluster.Object.EntityType;
using NewItemTabPageArgs = PELDEBEX.Client.Framework.Main.NewItemPanel.EventArgs.ShowTabPageArgs;

namespace PELDEBEX.Client.Main.Shell
{
    public sealed partial class FrmMain : BaseForm
    {
        /// <summary>
        /// Dispatches a bar-item click by comparing e.Item by reference against each button field
        /// in turn; the first match wins and an item that matches nothing does nothing.
        /// </summary>
        private void NavigationBarItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The current cursor is saved so the finally block can restore it even when a handler
            // throws.
            Cursor cursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The branches are checked in order, so the three ItemsById fallbacks below run
                // before btnAdvancedSearch and the buttons after it. Any item whose Tag or Name
                // matches an ItemsById entry is taken by those fallbacks first.
                if (e.Item == btnPreferences)
                {
                    ShowPreferences();
                }
                else if (e.Item == btnBackgroundManager)
                {
                    ShowBackgroundManager();
                }
                else if (e.Item == btnExit)
                {
                    Close();
                }
                else if (e.Item == btnImport)
                {
                    ShowImportWizard();
                }
                else if (e.Item == btnConsole)
                {
                    ShowConsoleViewer();
                }
                else if (e.Item == btnClipboard)
                {
                    ShowClipboardViewer();
                }
                else if (e.Item == btnProfile)
                {
                    ShowProfile();
                }
                else if (e.Item == btnBandwidthTest)
                {
                    ShowBandwidthTest();
                }
                else if (e.Item == btnPhone)
                {
                    ShowPhonePanel();
                }
                else if (e.Item == btnLineSetup)
                {
                    ShowLineStatus();
                }
                else if (e.Item == btnAbout)
                {
                    ShowAboutDialog();
                }
                else if (e.Item == btnSyncOutlook)
                {
                    StartSync();
                }
                else if (e.Item == btnSyncQuickBooks)
                {
                    ForceQuickBooksSync();
                }
                else if (e.Item == btnSyncLog)
                {
                    ShowSecondaryForm();
                }
                else if (e.Item == btnQuickBooksSyncLog)
                {
                    ShowSecondarySyncLogForm();
                }
                else if (e.Item == btnCancelSync)
                {
                    CancelSync();
                }
                else if (e.Item == btnCancelQuickBooksSync)
                {
                    CancelQuickBooksSync();
                }
                else if (e.Item.Tag is Guid && ItemsById.Any(x => x.Key == new Guid(e.Item.Tag.ToString())))
                {
                    ForceAccountSync(ItemsById.First(x => x.Key == new Guid(e.Item.Tag.ToString())).Key);
                }
                else if (e.Item.Tag != null && ItemsById.Any(x => x.Value.ToString() == e.Item.Tag.ToString()))
                {
                    ShowHostedControl(ItemsById.First(x => x.Value.ToString() == e.Item.Tag.ToString()).Value);
                }
                else if (ItemsById.Any(x => x.Key.ToString() == e.Item.Name))
                {
                    CancelAccountSync(ItemsById.First(x => x.Key.ToString() == e.Item.Name).Key);
                }
                else if (e.Item == btnAdvancedSearch)
                {
                    OpenAdvancedSearch();
                }
                else if (e.Item == btnAddGadgets)
                {
                    ShowAddGadgets();
                }
                else if (e.Item == btnEditGadgets)
                {
                    SwitchEditMode();
                }
                else if (e.Item == btnPostureDoc)
                {
                    ShowPostureDocument();
                }
                else if (e.Item == btnGettingStarted)
                {
                    ShowGettingStarted();
                }
                else if (e.Item == btnKnowledgeBase)
                {
                    OpenKnowledgeBase();
                }
                else if (e.Item == btnReleaseHistory)
                {
                    LaunchReleaseNotes();
                }
                else if (e.Item == btnOnlineGuides)
                {
                    OpenOnlineGuides();
                }
                else if (e.Item == btnRemoteSupport)
                {
                    StartRemoteSupport();
                }
                else if (e.Item == btnFeedback)
                {
                    SubmitFeedback();
                }
                else if (e.Item == btnImportPortfolio)
                {
                    ShowImportPortfolio();
                }
                else if (e.Item == btnImportCategories)
                {
                    ShowImportCategory();
                }
                else if (e.Item == btnImportExportAll)
                {
                    ShowImportExportAll();
                }
                else if (e.Item == btnLicense)
                {
                    ShowLicenseList();
                }
                else if (e.Item == btnBuy)
                {
                    OpenBuyOnline();
                }
            }
            finally
            {
                // Restores whatever cursor was active before the click, not just the default
                // arrow.
                Cursor.Current = cursor;
            }
        }

        /// <summary>
        /// Forwards a business-panel item click as a module action, passing the clicked item's Tag
        /// inside ClickItemArgs so the receiving module can tell which item was chosen.
        /// </summary>
        private void OnBusinessPanelItemClick(object sender, ItemClickEventArgs e)
        {
            Actions.PerformAction(StringLookup.StringLookup.Get(8366), StringLookup.StringLookup.Get(794),
                  this, new ClickItemArgs(e.Item.Tag));
        }

        private void ConfirmFormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel is reset first, so the close proceeds unless one of the checks below cancels
            // it.
            e.Cancel = false;

            // When closeRequested is set, both confirmations are skipped and the form goes
            // straight to HideUI.
            if (!closeRequested)
            {
                // The form is made topmost while the user is asked. Each path that cancels the
                // close sets TopMost back to false before returning.
                TopMost = true;

                // Any answer other than Yes on the confirmation box cancels the close.
                if (PELDEBEXMessageBox.Show(this, LanguageService.GetString(StringLookup.StringLookup.Get(16724), LanguageService.GetString(StringLookup.StringLookup.Get(5426))),
                    LanguageService.GetString(StringLookup.StringLookup.Get(16812)), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    e.Cancel = true;
                    TopMost = false;
                    return;
                }

                // The checked-out documents check runs only when the document configuration asks
                // for it, and only after the user has already confirmed the close.
                if (Config.DocumentGeneral.InstanceOf().PromptCheckedOutDocument && !ConfirmCheckedOutDocuments())
                {
                    e.Cancel = true;
                    TopMost = false;
                    return;
                }
            }

            // Reached only when the close goes ahead, either because closeRequested was set or
            // because both checks passed.
            HideUI();
        }

        /// <summary>
        /// Returns whether closing may continue with respect to documents the logged-in user has
        /// checked out. It returns true when there are none, otherwise the result of the dialog,
        /// and also true when loading or showing fails.
        /// </summary>
        private bool ConfirmCheckedOutDocuments()
        {
            try
            {
                // Loads the checked-out documents for the logged-in user only, through the client
                // proxy.
                IList<DocumentLong> checkedOutDocuments = clientProxy.DocumentDB.LoadAllCheckedOut(Global.Global.LoginUserId);

                // With an empty list there is nothing to warn about, so no dialog is shown.
                if (checkedOutDocuments.Count == 0)
                {
                    return true;
                }

                using (FrmCheckedOutDocuments frmCheckedOutDocuments = new FrmCheckedOutDocuments())
                {
                    frmCheckedOutDocuments.Documents = checkedOutDocuments;

                    // Only a Yes from the dialog allows the close; any other result keeps the
                    // window open.
                    return frmCheckedOutDocuments.ShowDialog(this) == DialogResult.Yes;
                }
            }
            catch (Exception exception)
            {
                // On any failure the user sees an error box and the error is logged.
                PELDEBEXMessageBox.Show(
                    this,
                    LanguageService.GetString(StringLookup.StringLookup.Get(16912)),
                    LanguageService.GetString(StringLookup.StringLookup.Get(17046)),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                    );
                logger.LogError(exception, StringLookup.StringLookup.Get(17186));
                
                // Returning true lets the window close anyway, so a failure here never traps the
                // user in the application.
                return true;
            }
        }

        private void SaveLayoutOnClosed(object sender, FormClosedEventArgs e)
        {
            // The current module panel is cleared before the layout is saved.
            ModulePanelManager.ClearCurrent();

            Config.Layout.InstanceOf().SaveLayout(StringLookup.StringLookup.Get(8436), StringLookup.StringLookup.Get(8452), this);
        }

        /// <summary>
        /// Timer handler that shows the trial reminder at most once per tick, while the license is
        /// a trial near expiry.
        /// </summary>
        private void ShowTrialReminder(object sender, EventArgs e)
        {
            // disable timer
            backupTimer.Enabled = false;

            // get number of days to start notify
            int daysToStartNotify = TrialNotification.Instance.DaysToStartNotify;

            // notify if it's in trial, and expire days is equal or less than days to start notify
            if (Global.Global.ClientUserLicense.IsTrial && Global.Global.ClientUserLicense.ExpireDays <= daysToStartNotify)
            {
                using (FrmTrialReminder frmTrialReminder = FrmTrialReminder.InstanceOf(TrialNotificationUsage.ShowMainWindow))
                {
                    // ShowDialog blocks until the reminder closes, so the timer stays off for the
                    // whole time the dialog is open.
                    DialogResult dialogResult = frmTrialReminder.ShowDialog();

                    // re-enable the timer
                    backupTimer.Enabled = true;

                    // redirect user to the license window
                    if (dialogResult == DialogResult.OK)
                    {
                        // Only an OK result from the reminder sends the user to the store; any
                        // other result just resumes the timer.
                        Login.Startup.Login.RedirectToStore();
                    }
                }
            }
        }

        /// <summary>
        /// Timer handler that refreshes the status-bar clock captions.
        /// </summary>
        private void UpdateClockItems(object sender, EventArgs e)
        {
            // DateTime.Now is read once, so the time caption and the date caption always come from
            // the same instant.
            DateTime now = DateTime.Now;
            // The short time string goes to timeStatusItem and the long date string goes to
            // versionStatusItem.
            timeStatusItem.Caption = now.ToShortTimeString();
            versionStatusItem.Caption = now.ToLongDateString();
        }

        /// <summary>
        /// Dispatches a navigation-bar link click by comparing the sender by reference against each
        /// item field. Each branch first shows its panel and then raises NavigationChanged with
        /// that branch's NavigationType. e is never read, so callers inside this file pass null.
        /// </summary>
        private void OnNavBarLinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (sender == TiledViewItem)
            {
                OpenHomePage();
                // The order matters: the panel is shown before the navigation change is announced,
                // so listeners see the new panel already in place.
                RaiseNavigationChanged(NavigationType.PaneHomePanel);
            }
            else if (sender == MergedViewItem)
            {
                ShowBusinessPanel();
                RaiseNavigationChanged(NavigationType.PaneLayout);
            }
            else if (sender == ContactItem)
            {
                ShowEntityPanel(EntityType.Contact);
                RaiseNavigationChanged(NavigationType.PaneContact);
            }
            else if (sender == CompaniesListItem)
            {
                ShowEntityPanel(EntityType.Employee);
                RaiseNavigationChanged(NavigationType.PaneEmployee);
            }
            else if (sender == CategoriesListItem)
            {
                ShowEntityPanel(EntityType.Account);
                RaiseNavigationChanged(NavigationType.PaneAccount);
            }
            else if (sender == ProjectItem)
            {
                ShowEntityPanel(EntityType.Sale);
                RaiseNavigationChanged(NavigationType.PaneSales);
            }
            else if (sender == EmailItem)
            {
                ShowNewItemPanel(ItemType.Email);
                RaiseNavigationChanged(NavigationType.PaneEvent);
            }
            else if (sender == DocumentsListItem)
            {
                // The NavigationType raised in each branch is its own value and is not derived
                // from the item or panel type, so both must be kept in step by hand when a branch
                // is added or changed.
                ShowNewItemPanel(ItemType.Recurrence);
                RaiseNavigationChanged(NavigationType.PaneEventSeries);
            }
            else if (sender == RosterItem)
            {
                ShowNewItemPanel(ItemType.Task);
                RaiseNavigationChanged(NavigationType.PaneTask);
            }
            else if (sender == InvoiceItem)
            {
                ShowNewItemPanel(ItemType.SalesOrder);
                RaiseNavigationChanged(NavigationType.PaneMarket);
            }
            else if (sender == WaybillItem)
            {
                ShowNewItemPanel(ItemType.PhoneNote);
                RaiseNavigationChanged(NavigationType.PanePhoneNote);
            }
            else if (sender == TicketItem)
            {
                ShowNewItemPanel(ItemType.Ticket);
                RaiseNavigationChanged(NavigationType.PaneEmail);
            }
            else if (sender == PurchaseOrderItem)
            {
                ShowNewItemPanel(ItemType.Document);
                RaiseNavigationChanged(NavigationType.PaneDocument);
            }
            else if (sender == NotesItem)
            {
                ShowNewItemPanel(ItemType.Folder);
                RaiseNavigationChanged(NavigationType.PaneFolder);
            }
            else if (sender == PhonesItem)
            {
                ShowNewItemPanel(ItemType.Category);
                RaiseNavigationChanged(NavigationType.PaneCategories);
            }
            else if (sender == m_navBarItemCalendar)
            {
                OpenSharedCalendar();
                
                RaiseNavigationChanged(NavigationType.PaneCalendar);              
            }
            else if (sender == ScanDocumentsItem)
            {
                OpenScanStation();
                RaiseNavigationChanged(NavigationType.PaneContactsView);
            }
            else if (sender == MapItem)
            {
                OpenMap();
                RaiseNavigationChanged(NavigationType.PaneCategoriesView);
            }
            else if (sender == SearchFormItem)
            {
                OpenSearch();
                RaiseNavigationChanged(NavigationType.PaneProjectsView);
            }
            else if (sender == ReportItem1)
            {
                OpenReporting();
                RaiseNavigationChanged(NavigationType.PaneDocumentsView);
            }
            else if (sender == ReportItem2)
            {
                // The report items from here through ReportItem11 raise NavigationType.None
                // instead of a pane type.
                OpenTaskWithLatestActivitiesReport();
                RaiseNavigationChanged(NavigationType.None);
            }
            else if (sender == ReportItem3)
            {
                OpenContact1Report();
                RaiseNavigationChanged(NavigationType.None);
            }
            else if (sender == ReportItem4)
            {
                OpenContact2Report();
                RaiseNavigationChanged(NavigationType.None);
            }
            else if (sender == ReportItem5)
            {
                OpenContact3Report();
                RaiseNavigationChanged(NavigationType.None);
            }
            else if (sender == ReportItem6)
            {
                OpenProjectReport();
                RaiseNavigationChanged(NavigationType.None);
            }
            else if (sender == ReportItem7)
            {
                OpenContactReport();
                RaiseNavigationChanged(NavigationType.None);
            }
            else if (sender == ReportItem8)
            {
                OpenInfoFloInvoiceReport();
                RaiseNavigationChanged(NavigationType.None);
            }
            else if (sender == ReportItem9)
            {
                OpenTaskReport();
                RaiseNavigationChanged(NavigationType.None);
            }
            else if (sender == ReportItem10)
            {
                OpenInvoiceReport();
                RaiseNavigationChanged(NavigationType.None);
            }
            else if (sender == ReportItem11)
            {
                ExecuteSharedCommand();
                RaiseNavigationChanged(NavigationType.None);
            }
            else if (sender == DepotItem)
            {
                OpenMyDepot();
                RaiseNavigationChanged(NavigationType.PaneLeadsAndOpportunities);
            }
            else if (sender == MyComputerItem)
            {
                OpenMyComputer();
                RaiseNavigationChanged(NavigationType.PaneNotesArchive);
            }
            else if (sender == TaskItem)
            {
                // TaskItem shows the same Task new-item panel as RosterItem but announces a
                // different NavigationType.
                ShowNewItemPanel(ItemType.Task);
                RaiseNavigationChanged(NavigationType.PaneStickyNote);
            }
            else if (sender == BulkEmailItem)
            {
                OpenBulkEmailLog();
                RaiseNavigationChanged(NavigationType.PaneSettings);
            }
            else if (sender == OpportunityItem)
            {
                ShowNewItemPanel(ItemType.Opportunity);
                RaiseNavigationChanged(NavigationType.PaneShortcut);
            }
            else if (sender == WordPressSyncItem)
            {
                OpenWordPressSync();
                RaiseNavigationChanged(NavigationType.PaneCompaniesView);
            }
            else if (sender == SavedSearchPluralItem)
            {
                ShowNewItemPanel(ItemType.SavedSearch);
                RaiseNavigationChanged(NavigationType.PaneSavedSearch);
            }
            else if (sender == SmsItem)
            {
                ShowNewItemPanel(ItemType.SMS);
                RaiseNavigationChanged(NavigationType.SendSMSPanel);
            }
            else if (sender is NavBarItem navBarItem)
            {
                string tag = navBarItem.Name;

                // Replace strips every occurrence of the prefix, not only the leading one, before
                // parsing. A name with the prefix but no parseable Guid is ignored and raises no
                // navigation change.
                if (tag.StartsWith(StringLookup.StringLookup.Get(12734)) && Guid.TryParse(tag.Replace(StringLookup.StringLookup.Get(12734), ""), out Guid id))
                {
                    ActivateSharedCalendar(id);

                    RaiseNavigationChanged(NavigationType.PaneSharedCalendar);
                }
            }
        }

        /// <summary>
        /// Runs when ReportItem11 is clicked; it shows a module chosen by a looked-up name.
        /// </summary>
        private void ExecuteSharedCommand()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(17280));
        }

        /// <summary>
        /// Wraps the navigation type in NavigationChangedEventArgs and raises it as a supported
        /// event on the default module, with this form as the sender.
        /// </summary>
        private void RaiseNavigationChanged(NavigationType e)
        {
            Framework.ModuleInfoCollection.DefaultModule.RaiseSupportedEvent(StringLookup.StringLookup.Get(17354), this,
                new NavigationChangedEventArgs(e));
        }

        /// <summary>
        /// Treats a group click as a click on that group's selected link, which relies on the group
        /// having a selected link.
        /// </summary>
        private void OnNavBarGroupClicked(object sender, NavBarGroupEventArgs e)
        {
            OnNavBarLinkClicked(e.Group.SelectedLink.Item, null);
        }

        /// <summary>
        /// Select the navigation bar item mapped to the given type
        /// </summary>
        /// <param name="parameter"></param>
        private void SelectNavBarItemByType(NavBarItemType parameter)
        {
            // Stays null when no item maps to the parameter, which ends the method at the
            // not-found check below without doing anything.
            NavBarItem toBeSelectedNavBarItem = null;

            // find mapped NavBarItem
            foreach (NavBarItem navBarItem in navItems)
            {
                // Items are matched by comparing the string form of their Tag with the enum name;
                // the first match is used, and every item in navItems is expected to have a
                // non-null Tag.
                if (navBarItem.Tag.ToString() == parameter.ToString())
                {
                    toBeSelectedNavBarItem = navBarItem;
                    break;
                }
            }

            // select linked NavBarItem by modifying toBeSelectedNavBarItem
            if (parameter == NavBarItemType.HTMLViewCustom)
            {
                // find calendar item by ID
                ParameterEventArgs<Guid> eventArgs = (ParameterEventArgs<Guid>)Framework.ModuleInfoCollection.InstanceOf()[StringLookup.StringLookup.Get(12830)].PrimaryModule.PerformAction(StringLookup.StringLookup.Get(17442), this, EventArgs.Empty);

                foreach (NavBarItemLink link in CalendarGroup.ItemLinks)
                {
                    if (link.Item.Name == StringLookup.StringLookup.Get(12734) + eventArgs.Value.ToString())
                    {
                        // set selected item
                        toBeSelectedNavBarItem = link.Item;
                        // The calendar group's selected index is set at once. If no link matches,
                        // the earlier tag match, if any, is kept.
                        CalendarGroup.SelectedLinkIndex = CalendarGroup.ItemLinks.IndexOf(link);
                        break;
                    }
                }
            }

            // return when not found
            if (toBeSelectedNavBarItem == null)
                return;

            // return if the linked NavBarItem is already active and selected
            if (toBeSelectedNavBarItem == m_navBarControl.ActiveGroup.SelectedLink.Item)
                return;

            // select NavBarItem when found
            if (m_navBarControl.ActiveGroup != toBeSelectedNavBarItem.Links[0].Group)
            {
                toBeSelectedNavBarItem.Links[0].Group.Expanded = true;
                m_navBarControl.ActiveGroup.Expanded = false;
            }
            // Only the item's first link is selected, so an item linked into several groups is
            // always selected in its first group.
            toBeSelectedNavBarItem.Links[0].Group.SelectedLink = toBeSelectedNavBarItem.Links[0];

            // fire click event for site map update
            OnNavBarLinkClicked(toBeSelectedNavBarItem, null);
        }

        /// <summary>
        /// Navigate to home page
        /// </summary>
        private void OpenHomePage()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(17520));
        }

        /// <summary>
        /// Show the business panel
        /// </summary>
        private void ShowBusinessPanel()
        {
            // The module returned by ShowModule receives an action at once, and two more actions
            // are then sent with true flags for the tab page and the new-item tab page.
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(8366)).PerformAction(StringLookup.StringLookup.Get(346), this, null);
            Actions.PerformAction(StringLookup.StringLookup.Get(8366), StringLookup.StringLookup.Get(620), this, new ShowTabPageArgs(true));
            Actions.PerformAction(StringLookup.StringLookup.Get(8366), StringLookup.StringLookup.Get(712), this, new NewItemTabPageArgs(true));

            // The edit group is shown for this panel, as it is for entity panels.
            groupEdit.Visible = true;
        }

        /// <summary>
        /// Navigate to entity business panel
        /// </summary>
        /// <param name="p_eViewType">View Type</param>
        private void ShowEntityPanel(EntityType p_eViewType)
        {
            // The currently active module gets an action before the business panel is shown, and
            // the entity type then picks the tab through ShowTabPageArgs(false, type).
            currentModule.PerformAction(StringLookup.StringLookup.Get(434), this, null);
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(8366));
            Actions.PerformAction(StringLookup.StringLookup.Get(8366), StringLookup.StringLookup.Get(620), this, new ShowTabPageArgs(false, p_eViewType));
            // Entity panels keep the edit group visible, unlike new-item panels.
            groupEdit.Visible = true;
        }

        /// <summary>
        /// Navigate to entity new item panel
        /// </summary>
        /// <param name="p_eViewType">View Type</param>
        private void ShowNewItemPanel(ItemType p_eViewType)
        {
            // Follows the same three steps as ShowEntityPanel, but selects through the new-item
            // tab arguments with the item type.
            currentModule.PerformAction(StringLookup.StringLookup.Get(532), this, null);
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(8366));
            Actions.PerformAction(StringLookup.StringLookup.Get(8366), StringLookup.StringLookup.Get(712), this, new NewItemTabPageArgs(false, p_eViewType));
            // New-item panels hide the edit group.
            groupEdit.Visible = false;
        }

        /// <summary>
        /// Navigate to calendar panel
        /// </summary>
        private void OpenSharedCalendar()
        {
            // Clears the shared-calendar flag because this path opens the logged-in user's own
            // calendar.
            Global.Global.IsViewingSharedCalendar = false;
            IModule calendarModule = ModuleInfoCollection.InstanceOf()[StringLookup.StringLookup.Get(12830)].PrimaryModule;

            // The user's id is passed to the calendar module before its control is requested, so
            // the control returned below reflects that user.
            calendarModule.PerformAction(StringLookup.StringLookup.Get(12892),
                this, new ParameterEventArgs<Guid>(Global.Global.LoginUserId));

            // The action result is cast to UserControlArgs, whose control is then placed in the
            // module panel area.
            UserControlArgs userControlArgs = (UserControlArgs)calendarModule.PerformAction(StringLookup.StringLookup.Get(12970),
                this, null);

            ModulePanelManager.ShowControl(userControlArgs.UserControl);
        }
    }
}
