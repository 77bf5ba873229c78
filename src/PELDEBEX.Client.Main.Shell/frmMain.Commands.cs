/*
 * Menu, status-bar, closing, timer and navigation-bar handlers for the main shell window. Most
 * window commands look up a module by key in ModuleInfoCollection and reuse an instance that
 * already exists: they restore it if minimized and bring it to front, and only otherwise create
 * and show a new one. Navigation-bar clicks are dispatched by sender identity to Show* methods,
 * which swap the central view through NavModules.LoadControl and send follow-up actions to the
 * loaded module. m_modMergedView and the visibility of m_ribbonPageGroupEdit are shared between
 * the relation, activity and merged views.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using PELDEBEX.Library.XML;
using PELDEBEX.ServerCluster.Common;
using PELDEBEX.ServerCluster.Entity;
using PELDEBEX.ServerCluster.Exchange;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Main.Shell.Types;
using PELDEBEX.Client.Icon;
using PELDEBEX.Client.Global;
using PELDEBEX.Client.Config;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Login.Startup;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Framework.Default;
using PELDEBEX.Client.Framework.Default.Types;
using PELDEBEX.Client.Framework.Default.EventArgs;
using PELDEBEX.Library.FormLibrary;

namespace PELDEBEX.Client.Main.Shell
{
    /// <summary>
    /// Main Form
    /// </summary>
    public sealed partial class frmMain : BaseForm
    {
        #region Menu handlers
        /// <summary>
        /// Creates a fresh profile module on every call and passes this form to both CreateModule
        /// and ShowUI, so no existing instance is reused.
        /// </summary>
        private void MyProfile()
        {
            IModule module = ModuleInfoCollection.InstanceOf()["Profile.Modules.frmProfile"].CreateModule(this, true);
            module.ShowUI(true, this);
        }

        private void BandwidthTest()
        {
            // When an instance is already registered, the first one is reused; otherwise a new
            // module is created and shown with no owner.
            if (ModuleInfoCollection.InstanceOf()["BandwidthTest.Modules.frmBandwidthTest"].NumItems != 0)
            {
                try
                {
                    IModule module = ModuleInfoCollection.InstanceOf()["BandwidthTest.Modules.frmBandwidthTest"][0];
                    if (((Form)module).WindowState == FormWindowState.Minimized) ((Form)module).WindowState = FormWindowState.Normal;
                    ((Form)module).BringToFront();
                }
                catch (ObjectDisposedException ex)
                {
                    // Reached when the registered instance throws ObjectDisposedException on
                    // access; the error is logged and a new module replaces the stale one.
                    m_logger.Error(ex);

                    IModule module = ModuleInfoCollection.InstanceOf()["BandwidthTest.Modules.frmBandwidthTest"].CreateModule();
                    module.ShowUI(false, null);
                }
            }
            else
            {
                IModule module = ModuleInfoCollection.InstanceOf()["BandwidthTest.Modules.frmBandwidthTest"].CreateModule();
                module.ShowUI(false, null);
            }
        }

        private void ShowWelcome()
        {
            // Any failure while finding, creating or showing the form is logged and reported in a
            // localized error dialog, so the menu click never throws.
            try
            {
                if (ModuleInfoCollection.InstanceOf()["Welcome.Modules.GetStarted"].NumItems != 0)
                {
                    IModule module = ModuleInfoCollection.InstanceOf()["Welcome.Modules.GetStarted"][0];
                    if (((Form)module).WindowState ==
                        FormWindowState.Minimized) ((Form)module).WindowState = FormWindowState.Normal;
                    ((Form)module).BringToFront();
                }
                else
                {
                    // TopMost is set only for the Show call. The new window therefore opens above
                    // the shell and then stacks like any other window.
                    IModule module = ModuleInfoCollection.InstanceOf()["Welcome.Modules.GetStarted"].CreateModule();
                    ((Form)module).TopMost = true;
                    ((Form)module).Show(this);
                    ((Form)module).TopMost = false;
                }
            }
            catch (Exception ex)
            {
                m_logger.Error("Could not show Get Started form.", ex);
                PELDEBEXMessageBox.Show(this, LanguageService.GetString("Form.Main.Shell.frmMain.Dialog.FailedGetStarted.Message"),
                             LanguageService.GetString("Form.Main.Shell.frmMain.Dialog.FailedGetStarted.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ShowImportWizard()
        {
            try
            {
                // Uses the same reuse-or-create pattern as ShowWelcome, including the temporary
                // TopMost, with its own localized failure texts.
                if (ModuleInfoCollection.InstanceOf()["Import.frmImportWizard"].NumItems != 0)
                {
                    IModule module = ModuleInfoCollection.InstanceOf()["Import.frmImportWizard"][0];
                    if (((Form)module).WindowState == FormWindowState.Minimized) ((Form)module).WindowState = FormWindowState.Normal;
                    ((Form)module).BringToFront();
                }
                else
                {
                    IModule module = ModuleInfoCollection.InstanceOf()["Import.frmImportWizard"].CreateModule();
                    ((Form)module).TopMost = true;
                    ((Form)module).Show(this);
                    ((Form)module).TopMost = false;
                }
            }
            catch (Exception ex)
            {
                m_logger.Error("Could not show Import wizard form.", ex);
                PELDEBEXMessageBox.Show(this, LanguageService.GetString("Form.Main.Shell.frmMain.Dialog.FailedImportWizard.Message"),
                             LanguageService.GetString("Form.Main.Shell.frmMain.Dialog.FailedImportWizard.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ShowPhone()
        {
            // The dialer opens indirectly by sending the DialerLoad key to the line manager module
            // with no arguments, so this form needs no reference to that module.
            Actions.PerformAction("Phone.LineManager.Modules.LineManager", "Phone.LineManager.SupportedKeys.DialerLoad", this, null);
        }

        private void ShowAboutForm()
        {
            // The using block disposes the modal About dialog once ShowDialog returns; the dialog
            // borrows the shell's icon.
            using (frmAbout form = new frmAbout())
            {
                form.Icon = Icon;
                form.ShowDialog(this);
            }
        }

        private static void LoadClipboardViewer()
        {
            Form ClipboardViewer;

            // A new viewer is centered over Global.Global.FrmMain and shown without an owner. An
            // existing one is found through PrimaryModule rather than by index.
            if (ModuleInfoCollection.InstanceOf()["ClipboardViewer.Modules.ClipboardViewer"].NumItems == 0)
            {
                ClipboardViewer = (Form)ModuleInfoCollection.InstanceOf()["ClipboardViewer.Modules.ClipboardViewer"].CreateModule(true);
                PELDEBEX.Library.FormLibrary.Common.CenterFormStartPosition(ClipboardViewer, Global.Global.FrmMain);
                ClipboardViewer.Show();
            }
            else
            {
                ClipboardViewer = (Form)ModuleInfoCollection.InstanceOf()["ClipboardViewer.Modules.ClipboardViewer"].PrimaryModule;
                if (ClipboardViewer.WindowState == FormWindowState.Minimized) ClipboardViewer.WindowState = FormWindowState.Normal;
                ClipboardViewer.BringToFront();
            }
        }

        private static void LoadConsoleViewer()
        {
            Form ConsoleViewer;
            // Follows the same create-or-activate pattern as LoadClipboardViewer, keyed on the
            // console viewer module.
            if (ModuleInfoCollection.InstanceOf()["ConsoleViewer.Modules.frmConsoleViewer"].NumItems == 0)
            {
                ConsoleViewer = (Form)ModuleInfoCollection.InstanceOf()["ConsoleViewer.Modules.frmConsoleViewer"].CreateModule(true);
                PELDEBEX.Library.FormLibrary.Common.CenterFormStartPosition(ConsoleViewer, Global.Global.FrmMain);
                ConsoleViewer.Show();
            }
            else
            {
                ConsoleViewer = (Form)ModuleInfoCollection.InstanceOf()["ConsoleViewer.Modules.frmConsoleViewer"].PrimaryModule;
                if (ConsoleViewer.WindowState == FormWindowState.Minimized) ConsoleViewer.WindowState = FormWindowState.Normal;
                ConsoleViewer.BringToFront();
            }
        }

        private void ShowPostureDoc()
        {
            Views.ShowPostureDocForm();
        }

        #endregion

        #region State

        /// <summary>
        /// Set user name to status bar.
        /// </summary>
        private void DisplayStatusBarUser()
        {
            ContactOwner contact;

            try
            {
                // Looks up the logged-in contact by Global.Global.LoginContactId.
                contact = m_server.ContactDB.ContactFromContactId(Global.Global.LoginContactId);
            }
            catch (Exception ex)
            {
                // On a lookup failure the error is logged and shown, and the method returns with
                // the user caption left unchanged.
                m_logger.Error("Failed to read contact from database!", ex);
                string caption = LanguageService.GetString("Common.Dialog.16");
                PELDEBEXMessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The contact object itself is the format argument, so its string form is what appears
            // in the caption.
            m_barStaticItemUser.Caption = string.Format(LanguageService.GetString("Form.Main.Shell.frmMain.Toolbar.StatusViewUser"), contact);
        }

        private void DisplayConnectionStatus(ConnectionStatus status, string message)
        {
            // Only the connected branch updates the window title, to "product - username [label]".
            // The other branches leave the last title in place and swap both the normal and
            // disabled glyphs to offline.
            if (status == ConnectionStatus.Connected || status == ConnectionStatus.LoggedIn)
            {
                m_barButtonItemStatusConnection.Glyph = ControlIconList.ImageList.Images[ControlIconList.Online];
                m_barStaticItemStatus.Caption = LanguageService.GetString("Form.Main.Shell.frmMain.Toolbar.StatusMsg.Connected", ServerProvider.WorkingUrl);
                Text = string.Format("{0} - {1} [{2}]", LanguageService.GetString("ProductName"), Global.Global.CurrentConnection.Username, Global.Global.CurrentConnection.Label);
            }
            else if (status == ConnectionStatus.Reconnecting || status == ConnectionStatus.TryRelogin)
            {
                m_barButtonItemStatusConnection.GlyphDisabled = m_barButtonItemStatusConnection.Glyph =
                     ControlIconList.ImageList.Images[ControlIconList.Offline];

                m_barStaticItemStatus.Caption = LanguageService.GetString("Form.Main.Shell.frmMain.Toolbar.StatusMsg.Reconnecting", ServerProvider.WorkingUrl);
            }
            else
            {
                m_barButtonItemStatusConnection.GlyphDisabled = m_barButtonItemStatusConnection.Glyph =
                    ControlIconList.ImageList.Images[ControlIconList.Offline];

                // In the final branch a caller message takes priority; for example, status
                // Disconnected with an empty or null message shows the default localized
                // Disconnected text.
                if (string.IsNullOrEmpty(message))
                    m_barStaticItemStatus.Caption = LanguageService.GetString("Form.Main.Shell.frmMain.Toolbar.StatusMsg.Disconnected");
                else
                    m_barStaticItemStatus.Caption = message;
            }
        }
        #endregion

        #region Events
        protected override void DisposeModule()
        {
            // Unregisters every shell event handler before the shared session is torn down, so no
            // handler runs against a form that is being disposed.
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent("Default.EventKeys.EntityNameChanged", new EventModuleHandler(OnEntityNameChanged));
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent("Default.EventKeys.ReloginDetected", new EventModuleHandler(OnReloginDetected));
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent("NotificationAlert", new EventModuleHandler(OnConnectionStatus));
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent("Default.EventKeys.ModuleCreated", new EventModuleHandler(OnModuleCreated));
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent("Main.Shell.SupportedKeys.LicenseUpdated", new EventModuleHandler(OnLicenseUpdated));
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent("Main.Shell.SupportedKeys.NewVersoionAvailabe", new EventModuleHandler(OnNewVersoionAvailabe));
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent("Default.EventKeys.SynchronizeCalendar", new EventModuleHandler(OnCalendarEvent));

            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent("Default.EventKeys.AccountSyncChanged", new EventModuleHandler(OnAccountSyncChanged));
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent("Default.EventKeys.AccountSyncStart", new EventModuleHandler(OnAccountSyncStart));
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent("Default.EventKeys.AccountSyncProgress", new EventModuleHandler(OnAccountSyncProgress));
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent("Default.EventKeys.AccountSyncException", new EventModuleHandler(OnAccountSyncException));
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent("Default.EventKeys.AccountSyncDone", new EventModuleHandler(OnAccountSyncDone));

            PELDEBEX.Client.Framework.Events.RemoveSupportedEvent("Phone.LineManager.Modules.LineManager", "Phone.LineManager.EventKeys.LineStatusChanged", new EventModuleHandler(OnLineStatus));
            // The order matters: the trial notice and the closing window are shown first, the
            // shared state is unloaded and the user logged out while that window is visible, and
            // only then is the closing window closed.
            Login.Startup.Login.ShowTrialNotification();
            Login.Startup.Login.ShowFrmClose();

            m_shared.Unload();

            //Do logout
            m_shared.Logout();
            Login.Startup.Login.CloseFrmClose();
        }

        private void menu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The current cursor is saved and restored in finally, so the wait cursor is cleared
            // even if a handler throws.
            Cursor cursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Dispatches on item identity. Both Getting Started and Help open the welcome
                // form, and an item with no match does nothing.
                if (e.Item == m_barButtonItemPreferences) ShowPreference();
                else if (e.Item == m_barButtonItemBackground) ShowBackgroundManager();
                else if (e.Item == m_barButtonItemExit) Close();
                else if (e.Item == m_barButtonItemImportExport) ImportExport();
                else if (e.Item == m_barButtonItemConsole) LoadConsoleViewer();
                else if (e.Item == m_barButtonItemClipboard) LoadClipboardViewer();
                else if (e.Item == m_barButtonItemProfile) MyProfile();
                else if (e.Item == m_barButtonItemBandwidth) BandwidthTest();
                else if (e.Item == m_barButtonItemGettingStarted) ShowWelcome();
                else if (e.Item == m_barButtonItemPhone) ShowPhone();
                else if (e.Item == m_barButtonItemAbout) ShowAboutForm();
                else if (e.Item == m_barButtonItemSyncOutlook) SyncOutlook();
                else if (e.Item == m_barButtonItemSyncOffline) SyncOffline();
                else if (e.Item == m_barButtonItemSyncLog) SyncLog();
                else if (e.Item == m_barButtonItemSyncCancel) SyncCancel();
                else if (e.Item == m_barButtonItemSearchOptions) ShowSearchOptions();
                else if (e.Item == m_barButtonItemSearchAdvanced) ShowAdvancedSearch();
                else if (e.Item == m_barButtonItemAddGadgets) AddGadgets();
                else if (e.Item == m_barButtonItemEditGadgets) EditGadgets();
                else if (e.Item == m_barButtonItemPostureDoc) ShowPostureDoc();
                else if (e.Item == m_barButtonItemHelp) ShowWelcome();
            }
            finally
            {
                Cursor.Current = cursor;
            }
        }

        /// <summary>
        /// Button click handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Forwards the clicked item's Tag to the merged view as a ClickItemArgs payload; this
            // form never reads the tag itself.
            Actions.PerformAction("Main.Shell.Modules.ctrlMergedView", "Main.Shell.SupportedKeys.ClickItem", this, new PELDEBEX.Client.Framework.Main.BusinessPanel.EventArgs.ClickItemArgs(e.Item.Tag));
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel is reset first so that closing proceeds by default. When
            // m_ifExitWithoutPrompt is set, the confirmation is skipped.
            e.Cancel = false;
            if (!m_ifExitWithoutPrompt)
            {
                DialogResult dResult = PELDEBEXMessageBox.Show(this, LanguageService.GetString("Form.Main.Shell.frmMain.Dialog.ConfirmExit", LanguageService.GetString("ProductName")),
                                                    LanguageService.GetString("Form.Main.Shell.frmMain.Dialog.ConfirmExit.Title"),
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Any answer other than Yes cancels the close and returns before HideUI, so the
                // window stays fully visible.
                if (dResult != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
            }
            HideUI();
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Both the navigation module layout and the window's own layout, stored under
            // "Client"/"Main", are saved after the form has closed.
            NavModules.SaveLayout();
            PELDEBEX.Client.Config.Layout.InstanceOf().SaveLayout("Client", "Main", this);
        }

        #endregion

        private void m_timerReminder_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while the check runs so that ticks cannot stack up behind the
            // modal reminder.
            m_timerReminder.Enabled = false;
            int dayCount = PELDEBEX.Client.Login.Startup.TrialNotification.Instance.DaysToStartNotify;

            // For example, with DaysToStartNotify at 7, a trial with 5 days left shows the
            // reminder and a trial with 10 days left does not. In that second case, and for any
            // non-trial license, the timer stays disabled.
            if (Global.Global.ClientUserLicense.IsTrial && Global.Global.ClientUserLicense.ExpireDays <= dayCount)
            {
                using (FrmTrialReminder form = FrmTrialReminder.InstanceOf(TrialNotificationUsage.ForAppClosing))
                {
                    DialogResult result = form.ShowDialog();

                    // The timer restarts as soon as the dialog returns and before any redirect, so
                    // the reminder repeats on later ticks.
                    m_timerReminder.Enabled = true;

                    if (result == DialogResult.OK)
                    {
                        Login.Startup.Login.RedirectToStore();
                    }
                }
            }
        }

        private void m_timerDate_Tick(object sender, EventArgs e)
        {
            // Both captions use the local clock and the current culture's short-time and long-date
            // formats.
            DateTime dt = DateTime.Now;
            m_barStaticItemTime.Caption = dt.ToShortTimeString();
            m_barStaticItemDate.Caption = dt.ToLongDateString();
        }



        #region NavBar Section
        private void navBarItems_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The sender is compared by reference to each navigation item. Items created at run
            // time for shared calendars fall through to the name-based branch at the end.
            if (sender == m_navBarItemDashboard) ShowDashboard();
            else if (sender == m_navBarItemMergedView) ShowMergedView();
            else if (sender == m_navBarItemContact) ShowRelation(EntityType.Contact);
            else if (sender == m_navBarItemCompany) ShowRelation(EntityType.Company);
            else if (sender == m_navBarItemCategory) ShowRelation(EntityType.Category);
            else if (sender == m_navBarItemProject) ShowRelation(EntityType.Project);
            else if (sender == m_navBarItemEmail) ShowActivity(ItemType.Email);
            else if (sender == m_navBarItemNote) ShowActivity(ItemType.Note);
            else if (sender == m_navBarItemPhone) ShowActivity(ItemType.Phone);
            else if (sender == m_navBarItemRecording) ShowActivity(ItemType.PhoneRecord);
            else if (sender == m_navBarItemScanBusinessCard) ShowScanBusinessCard();
            else if (sender == m_navBarItemCalendar) ShowCalendar();
            else if (sender == m_navBarItemFax) ShowFaxStation();
            else if (sender == m_navBarItemScanDocument) ShowScanStation();
            else if (sender == m_navBarItemMap) ShowMap();
            else if (sender == m_navBarItemSearch) ShowSearch();
            else if (sender == m_navBarItemReporting) ShowReporting();
            else if (sender == m_navBarItemMyDepot) ShowMyDepot();
            else if (sender == m_navBarItemMyComputer) ShowMyComputer();
            else if (sender == m_navBarItemTask) ShowActivity(ItemType.Task);
            else if (sender == m_navBarItemEventLog) ShowEventLog();
            else if (sender == m_navBarItemBulkEmail) ShowBulkEmails();
            else if (sender == m_navBarItemOpp) ShowActivity(ItemType.Opportunity);
            else if (sender == m_navBarItemSales) ShowActivity(ItemType.SalesOrder);
            else if (sender is NavBarItem && (sender as NavBarItem).Name.StartsWith("m_sharedCalendar"))
            {
                Guid tmpG;
                // Everything after the "m_sharedCalendar" prefix must parse as a Guid. A name made
                // of the bare prefix leaves an empty string, TryParse fails, and nothing is shown.
                if (Guid.TryParse((sender as NavBarItem).Name.Replace("m_sharedCalendar", ""), out tmpG))
                    ShowSharedCalendar(tmpG);
            }
        }

        private void m_navBarControl_ActiveGroupChanged(object sender, NavBarGroupEventArgs e)
        {
            // Switching groups replays the newly active group's selected link through the click
            // dispatcher, as if that link had been clicked.
            navBarItems_LinkClicked(e.Group.SelectedLink.Item, null);
        }

        /// <summary>
        /// Select and load the corresponding modules by the specified the navigation item type and show the modules.
        /// </summary>
        /// <param name="navBarItemType"></param>
        private void ShowNavBarItem(PELDEBEX.Client.Framework.Main.Shell.Types.NavBarItemType navBarItemType)
        {
            // First pass: finds the item whose Tag text equals the enum member's name.
            NavBarItem item = null;
            foreach (NavBarItem i in m_navBarItems)
            {
                if (i.Tag.ToString() == navBarItemType.ToString())
                {
                    item = i;
                    break;
                }
            }

            // For PersonalCalendar, the current user's id is read from the calendar storage
            // module. If a shared-calendar link named for that id exists, it replaces the item
            // from the first pass and becomes the group's selected link.
            if (navBarItemType == NavBarItemType.PersonalCalendar)
            {
                //Default shares personal calendar
                IModule module = ModuleInfoCollection.InstanceOf()["Calendar.Main.Modules.Storage"].CreateModule(true);
                ParameterEventArgs<Guid> e =
                    (ParameterEventArgs<Guid>)
                    module.PerformAction("Calendar.Main.SupportedKeys.GetUserId", this, null);

                foreach (NavBarItemLink itemLink in m_navBarGroupCalendar.ItemLinks)
                    if (itemLink.Item.Name == "m_sharedCalendar" + e.Value.ToString())
                    {
                        item = itemLink.Item;
                        m_navBarGroupCalendar.SelectedLinkIndex = m_navBarGroupCalendar.ItemLinks.IndexOf(itemLink);
                        break;
                    }
            }

            // Stops when no item matches. It also stops when the item is already the active
            // group's selected link, which avoids reloading the view that is already shown.
            if (item == null) return;

            if (item == m_navBarControl.ActiveGroup.SelectedLink.Item) return;

            //Expand the navbar-group which contain this navitem.
            if (m_navBarControl.ActiveGroup != item.Links[0].Group)
            {
                item.Links[0].Group.Expanded = true;
                m_navBarControl.ActiveGroup.Expanded = false;
            }

            // Passing the item as sender lets the shared dispatcher pick the Show* method by
            // reference.
            navBarItems_LinkClicked(item, null);
        }

        /// <summary>
        /// Show Dashboard UI.
        /// </summary>
        private void ShowDashboard()
        {
            NavModules.LoadControl("Dashboard.Modules.Dashboard");
        }

        /// <summary>
        /// Show Merged View UI.
        /// </summary>
        private void ShowMergedView()
        {
            // Loads the merged view, switches it to "all" mode, and opens both the database and
            // log tab pages. The two ShowTabPageArgs types come from different namespaces, one per
            // panel.
            IModule module = NavModules.LoadControl("Main.Shell.Modules.ctrlMergedView");
            module.PerformAction("Main.Shell.SupportedKeys.ShowMergedViewAll", this, null);
            Actions.PerformAction("Main.Shell.Modules.ctrlMergedView", "Main.Shell.SupportedKeys.ShowTabPageDatabase", this, new PELDEBEX.Client.Framework.Main.BusinessPanel.EventArgs.ShowTabPageArgs(true));
            Actions.PerformAction("Main.Shell.Modules.ctrlMergedView", "Main.Shell.SupportedKeys.ShowTabPageLog", this, new PELDEBEX.Client.Framework.Main.NewItemPanel.EventArgs.ShowTabPageArgs(true));

            m_ribbonPageGroupEdit.Visible = true;
        }

        /// <summary>
        /// Show relation entity UI
        /// </summary>
        /// <param name="entityType"></param>
        private void ShowRelation(EntityType entityType)
        {
            // The database mode is set on m_modMergedView before the control is loaded. The tab
            // page call then narrows the view to the given entity type, and the Edit ribbon group
            // is shown.
            m_modMergedView.PerformAction("Main.Shell.SupportedKeys.ShowMergedViewDatabase", this, null);
            NavModules.LoadControl("Main.Shell.Modules.ctrlMergedView");
            Actions.PerformAction("Main.Shell.Modules.ctrlMergedView", "Main.Shell.SupportedKeys.ShowTabPageDatabase", this, new PELDEBEX.Client.Framework.Main.BusinessPanel.EventArgs.ShowTabPageArgs(false, entityType));

            m_ribbonPageGroupEdit.Visible = true;
        }

        /// <summary>
        /// Show Activity UI.
        /// </summary>
        /// <param name="itemType"></param>
        private void ShowActivity(ItemType itemType)
        {
            // Mirrors ShowRelation for the log side, narrowing to the item type. The Edit ribbon
            // group is hidden, the reverse of the relation and merged views.
            m_modMergedView.PerformAction("Main.Shell.SupportedKeys.ShowMergedViewLog", this, null);
            NavModules.LoadControl("Main.Shell.Modules.ctrlMergedView");
            Actions.PerformAction("Main.Shell.Modules.ctrlMergedView", "Main.Shell.SupportedKeys.ShowTabPageLog", this, new PELDEBEX.Client.Framework.Main.NewItemPanel.EventArgs.ShowTabPageArgs(false, itemType));

            m_ribbonPageGroupEdit.Visible = false;
        }

        /// <summary>
        /// Show Scan BusinessCard UI.
        /// </summary>
        private static void ShowScanBusinessCard()
        {
            NavModules.LoadControl("BusinessCard.Main.Modules.ScannerMain");
        }

        /// <summary>
        /// Show Calendar UI.
        /// </summary>
        private void ShowCalendar()
        {
            // The flag is cleared before the storage module is pointed at the logged-in user. The
            // scheduler control returned in UserControlArgs is then placed in the main area.
            Global.Global.IsViewingSharedCalendar = false;
            IModule module = ModuleInfoCollection.InstanceOf()["Calendar.Main.Modules.Storage"].CreateModule(true);
            module.PerformAction("Calendar.Main.SupportedKeys.SetUserId", this, new ParameterEventArgs<Guid>(Global.Global.LoginUserId));
            PELDEBEX.Client.Framework.Main.Shell.EventArgs.UserControlArgs arg = (PELDEBEX.Client.Framework.Main.Shell.EventArgs.UserControlArgs)module.PerformAction("Calendar.Main.SupportedKeys.ShowSchedulerControl", this, null);
            NavModules.LoadControl(arg.UserControl);
        }

        private void ShowSharedCalendar(Guid userId)
        {
            // The flag is set before the check, so it stays true even when no matching link is
            // found and nothing loads.
            Global.Global.IsViewingSharedCalendar = true;
            //Check if calendar is shared
            bool found = false;
            // The search starts at index 1, so the first link in the calendar group never counts
            // as a shared calendar.
            for (int i = 1; i < m_navBarGroupCalendar.ItemLinks.Count; i++)
                if (m_navBarGroupCalendar.ItemLinks[i].ItemName == "m_sharedCalendar" + userId.ToString())
                {
                    found = true;
                    break;
                }

            if (!found) return;

            // When a match is found, this repeats ShowCalendar's sequence with the requested user
            // id in place of the logged-in user.
            IModule module = ModuleInfoCollection.InstanceOf()["Calendar.Main.Modules.Storage"].CreateModule(true);
            module.PerformAction("Calendar.Main.SupportedKeys.SetUserId", this, new ParameterEventArgs<Guid>(userId));
            PELDEBEX.Client.Framework.Main.Shell.EventArgs.UserControlArgs arg = (PELDEBEX.Client.Framework.Main.Shell.EventArgs.UserControlArgs)module.PerformAction("Calendar.Main.SupportedKeys.ShowSchedulerControl", this, null);
            NavModules.LoadControl(arg.UserControl);
        }

        /// <summary>
        /// Show Fax Station UI.
        /// </summary>
        private static void ShowFaxStation()
        {
            // The fax, scan, map and search views below only swap the central control; none of
            // them sends a follow-up action.
            NavModules.LoadControl("Workstation.FaxStation.Modules.ctrlMain");
        }

        /// <summary>
        /// Show Scan Station UI.
        /// </summary>
        private static void ShowScanStation()
        {
            NavModules.LoadControl("Workstation.ScanStation.Modules.ctrlMain");
        }

        /// <summary>
        /// Show Map UI.
        /// </summary>
        private static void ShowMap()
        {
            NavModules.LoadControl("Map.Modules.ctrlMain");
        }

        /// <summary>
        /// Show Search UI.
        /// </summary>
        private void ShowSearch()
        {
            NavModules.LoadControl("Search.Modules.SearchManager");
        }

        private void ShowSearchOptions()
        {
            // Loads or activates the search manager first, so the options action is sent to a
            // module that is already in place.
            IModule module = NavModules.LoadControl("Search.Modules.SearchManager");
            module.PerformAction("Search.Supportedkeys.SearchOptions", this, null);
        }

        private void ShowAdvancedSearch()
        {
            // A collapsed search group is expanded and its first link selected before the
            // advanced-search action is sent to the search manager by key.
            if (!m_navBarGroupSearch.Expanded)
            {
                m_navBarGroupSearch.Expanded = true;
                m_navBarGroupSearch.SelectedLink = m_navBarGroupSearch.ItemLinks[0];
            }

            Actions.PerformAction("Search.Modules.SearchManager", "Search.Supportedkeys.SearchAdvanced", this, null);
        }

        /// <summary>
        /// Show Reporting UI.
        /// </summary>
        private void ShowReporting()
        {
            // Loads the reporting control with no further actions.
            NavModules.LoadControl("Reporting.Modules.ReportingMain");
        }

        /// <summary>
        /// Show MyDepot UI.
        /// </summary>
        private void ShowMyDepot()
        {
            // The file explorer is loaded, switched to the MyDepot root and then has its folder
            // pane hidden, in that order.
            IModule module = NavModules.LoadControl("Documents.FileExplorer.Modules.ctrlFileExplorer");
            module.PerformAction("Documents.FileExplorer.SupportedKeys.ShowMyDepot", this, null);
            module.PerformAction("Documents.FileExplorer.SupportedKeys.HideFolders", this, null);
        }

        /// <summary>
        /// Show audit log UI.
        /// </summary>
        private void ShowEventLog()
        {
            // The log panel does not fill itself on load; it needs the explicit Load action sent
            // right after LoadControl.
            IModule module = NavModules.LoadControl("EventLog.Module.LogPanel");
            module.PerformAction("EventLog.LogPanel.SupportedKeys.Load", this, null);
        }

        #endregion
    }
}
