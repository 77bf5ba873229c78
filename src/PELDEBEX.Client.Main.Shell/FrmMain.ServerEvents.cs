/*
 * Handles framework and server notifications for the main shell window and turns them into UI
 * changes. Each handler takes a sender, a tag and event args, casts the args to its expected type,
 * and updates the ribbon, the navigation bar, dialogs or the process itself; the cast throws if
 * the framework passes a different type. Handlers reached from background threads marshal onto the
 * UI thread through delegate fields that are assigned on first use. Shared-calendar links are
 * named "Calendar_" plus the owner id, so links added at load time can later be found and removed
 * by name. A lock-guarded flag keeps more than one reconnect dialog from opening at once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraNavBar;
using PELDEBEX.Client.Access;
using PELDEBEX.Client.Access.Cache.Shared;
using PELDEBEX.Client.Config;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Default.EventArgs;
using PELDEBEX.Client.Framework.Default.EventName;
using PELDEBEX.Client.Framework.Default.Types;
using PELDEBEX.Client.Framework.Main.BusinessPanel;
using PELDEBEX.Client.Framework.Main.BusinessPanel.EventArgs;
using PELDEBEX.Client.Framework.Main.Shell.EventArgs;
using PELDEBEX.Client.Framework.Main.Shell.Types;
using PELDEBEX.Client.Framework.Phone.LineManager.EventArgs;
using PELDEBEX.Client.Framework.SMS;
using PELDEBEX.Client.Icon;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Login;
using PELDEBEX.Client.Global;
using PELDEBEX.Library.FormLibrary;
using PELDEBEX.ServerCluster.Calendar;
using PELDEBEX.ServerCluster.Entity;
using PELDEBEX.ServerCluster.Login;
using PELDEBEX.ServerCluster.Object;
using PELDEBEX.Utils.Common;
using ConnectionStatus=PELDEBEX.Client.Framework.Default.Types.ConnectionStatus;
using LookAndFeelConfig=PELDEBEX.Client.Config.LookAndFeel;
using Shell.Modules;
using Microsoft.Extensions.Logging;

namespace PELDEBEX.Client.Main.Shell
{
    /// <summary>
    /// class FrmMain
    /// </summary>
    public sealed partial class FrmMain : BaseForm
    {
        #region events for delegating to others

        /// <summary>
        /// Backup notification handler. The delegate field is assigned on first call and reused, so
        /// Invoke can marshal the call onto the UI thread when the event arrives on another thread.
        /// Returns null.
        /// </summary>
        private EventArgs OnBackupStatusUpdated(object sender, object tag, EventArgs e)
        {
            var args = (BackupStatusUpdatedArgs) e;
            if (backupStatusUpdated == null)
            {
                // Lazy assignment: the field must be non-null before Invoke below, which needs a
                // delegate to run.
                backupStatusUpdated = ShowBackupFailure;
            }


            if (InvokeRequired)
            {
                // Invoke blocks until ShowBackupFailure has finished on the UI thread, including
                // any message box it opens.
                Invoke(backupStatusUpdated, args);
            }
            else
            {
                ShowBackupFailure(args);
            }
            return null;
        }

        /// <summary>
        /// Shows a modal warning only when the backup failed. A successful backup produces no UI.
        /// </summary>
        private void ShowBackupFailure(BackupStatusUpdatedArgs e)
        {
            if (!e.IsSuccessful)
            {
                //show the backup error
                string vTitle = LanguageService.GetString(LanguageConstants.TIPS);
                // The backup time is converted to local time before being put into the localized
                // error template.
                string vMessage = string.Format(
                    LanguageService.GetString(LanguageConstants.BACKUP_ERROR),
                    e.BackupTime.ToLocalTime());

                PELDEBEXMessageBox.Show(
                    this,
                    vMessage,
                    vTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// New-version notification handler. It uses the same lazy-delegate and Invoke pattern as
        /// the backup handler, so the dialog always opens on the UI thread.
        /// </summary>
        private EventArgs OnNewVersionAvailable(object sender, object tag, EventArgs e)
        {
            var args = (NewVersionAvailableArgs)e;
            if (newVersionAvailable == null)
            {
                newVersionAvailable = ShowNewVersionDialog;
            }


            if (InvokeRequired)
            {
                Invoke(newVersionAvailable, args);
            }
            else
            {
                ShowNewVersionDialog(args);
            }
            return null;
        }

        private void ShowNewVersionDialog(NewVersionAvailableArgs p)
        {
            var vProduct = p.Product;
            var vVersion = p.Version;
            // The dialog is modal and is disposed when it closes, so nothing in this method
            // outlives the call.
            using (var vDialog = new FrmNewVersionAvailable(vProduct, vVersion))
            {
                vDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Applies the configured main style and skin. The ribbon paint style name is set from the
        /// MainStyle enum text before the branch, so it is updated on both paths.
        /// </summary>
        private EventArgs ApplyLookAndFeel(object sender, object tag, EventArgs e)
        {
            m_ribbonControl.GetController().PaintStyleName = LookAndFeelConfig.MainStyle.ToString();

            if (LookAndFeelConfig.MainStyle == LookAndFeelConfig.MainStyles.DevExpress)
            {
                // The Summer2008 setting is mapped to the WXICompact skin and not looked up by
                // description like the other skin names.
                if (LookAndFeelConfig.SkinName == LookAndFeelConfig.SkinNames.Summer2008)
                {
                    UserLookAndFeel.Default.SetSkinStyle(SkinStyle.WXICompact);
                }
                else
                {
                    // Compact mode is switched off for the remaining skins. The second argument is
                    // true only when the configured skin is DefaultLook.
                    UserLookAndFeel.ForceCompactUIMode(false, (LookAndFeelConfig.SkinName == LookAndFeelConfig.SkinNames.DefaultLook));
                    // The skin name passed to the library is the description of the SkinName enum
                    // value, not its identifier.
                    UserLookAndFeel.Default.SetSkinStyle(PELDEBEX.Utils.Common.Format.GetDescription(LookAndFeelConfig.SkinName));
                }
            }
            else
            {
                // Leaving the skinned style first resets ribbon and global defaults, so the
                // flat-style call below starts from a clean state.
                m_ribbonControl.GetController().ResetStyleDefaults();
                UserLookAndFeel.Default.SetDefaultStyle();

                switch (LookAndFeelConfig.MainStyle)
                {
                    case LookAndFeelConfig.MainStyles.Flat:
                        LookAndFeel.ActiveLookAndFeel.SetFlatStyle();
                        break;
                    case LookAndFeelConfig.MainStyles.UltraFlat:
                        LookAndFeel.ActiveLookAndFeel.SetUltraFlatStyle();
                        break;
                    case LookAndFeelConfig.MainStyles.Style3D:
                        LookAndFeel.ActiveLookAndFeel.SetStyle3D();
                        break;
                    case LookAndFeelConfig.MainStyles.XP:
                        LookAndFeel.ActiveLookAndFeel.SetWindowsXPStyle();
                        break;
                    // Any MainStyle not listed above, including ones added later, falls back to
                    // the Office 2003 style.
                    default:
                        LookAndFeel.ActiveLookAndFeel.SetOffice2003Style();
                        break;
                }
            }

            return null;
        }

        /// <summary>
        /// Update shared - calendar Owners
        /// </summary>
        private void LoadSharedCalendars()
        {
            // Any failure, including a missing module entry or a failed cast, is logged and leaves
            // the calendar group as it was at that point.
            try
            {

                // If the calendar module cannot be created, the navigation bar is left unchanged.
                IModule vModule = ModuleInfoCollection.InstanceOf()[PublicModuleName.Calendar_Item].CreateModule(true);
                if (vModule == null)
                {
                    return;
                }

                // The action result is cast to ListSharedCalendarsArgs, so the module must answer
                // ListSharedCalendars with that type.
                var args = (ListSharedCalendarsArgs)vModule.PerformAction(PublicAction.ListSharedCalendars, this);
                //delete all old items but the first
                for (int i = CalendarGroup.ItemLinks.Count - 1; i > 0; i--)
                {
                    // Removes links from the end down to index 1. The link at index 0 (the user's
                    // own calendar) is kept, and the other indices do not shift while removing.
                    CalendarGroup.ItemLinks.RemoveAt(i);
                }

                foreach (var owner in args.SharedCalendarOwners)
                {
                    // Caption name rules: both names give "First Last", one name gives that name
                    // alone, and neither gives "No Name". For example FirstName "Ann" with an
                    // empty LastName gives "Ann".
                    NavBarItem item = new NavBarItem();
                    string vName = "No Name";
                    if (!string.IsNullOrEmpty(owner.FirstName) && !string.IsNullOrEmpty(owner.LastName))
                    {
                        vName = owner.FirstName + " " + owner.LastName;
                    }
                    else if (!string.IsNullOrEmpty(owner.FirstName))
                    {
                        vName = owner.FirstName;
                    }
                    else if (!string.IsNullOrEmpty(owner.LastName))
                    {
                        vName = owner.LastName;
                    }
                    item.Caption = string.Format(LanguageService.GetString("COMMON_CALENDAR_USER_SHARE"), vName);
                    item.SmallImageIndex = ControlIconList.CalendarShare;
                    item.Tag = NavBarItemType.ShareCalendar;
                    item.LinkClicked += OnNavBarLinkClicked;
                    // This name format is what OnSynchronizeCalendar matches when a share is
                    // deleted. Both places must build it the same way.
                    item.Name = "Calendar_" + owner.Id;
                    this.CalendarGroup.ItemLinks.Add(new NavBarItemLink(item));
                }
                // After rebuilding, the selection goes back to the first link, the user's own
                // calendar.
                CalendarGroup.SelectedLinkIndex = 0;

            }
            catch (Exception ex)
            {
                logger.LogError(ex, "FrmMain.UpdateUserCalendarNavBar throw exception: ");
            }
        }
        /// <summary>
        /// Reacts to calendar share changes. It does nothing when the change concerns the logged-in
        /// user's own calendar and no shared calendar is being viewed. Of the message types, only
        /// DeleteShare is acted on.
        /// </summary>
        private EventArgs OnSynchronizeCalendar(object sender, object tag, EventArgs e)
        {
            var args = (SynchronizeCalendarArgs)e;
            if (args.OwnerUserId == Global.Global.LoginUserId && !Global.Global.IsViewingSharedCalendar)
            {
                return null;
            }

            if (args.MessageType == CalendarMessageType.DeleteShare)
            {
                NavBarItemLink vNavBarItemLink = null;
                foreach (NavBarItemLink itemLink in CalendarGroup.ItemLinks)
                {
                    // Matches the owner's link by the name set in LoadSharedCalendars. The handler
                    // is detached before removal so the removed item no longer calls
                    // OnNavBarLinkClicked.
                    if (itemLink.ItemName == "Calendar_" + args.OwnerUserId)
                    {
                        vNavBarItemLink = itemLink;
                        //remove event
                        itemLink.Item.LinkClicked -= OnNavBarLinkClicked;
                        break;
                    }
                }
                if (vNavBarItemLink != null)
                {
                    // Selection is captured before Remove, because after removal the link can no
                    // longer be compared with SelectedLink.
                    bool isSelectedLink = vNavBarItemLink == CalendarGroup.SelectedLink;
                    CalendarGroup.ItemLinks.Remove(vNavBarItemLink);
                    if (isSelectedLink)
                    {
                        CalendarGroup.SelectedLinkIndex = 0;

                        // If the removed calendar was being shown, the module switches back to the
                        // logged-in user's calendar. The main view is redisplayed only while the
                        // calendar group is expanded.
                        var vCalendarModule = ModuleInfoCollection.InstanceOf()[PublicModuleName.Calendar_Item].PrimaryModule;
                        vCalendarModule.PerformAction(PublicAction.SetCalendarOwner, this, new ParameterEventArgs<Guid>(Global.Global.LoginUserId));
                        if (CalendarGroup.Expanded)
                        {
                            ModulePanelManager.ShowControl(
                                 ((UserControlArgs)vCalendarModule.PerformAction(PublicAction.GetMainView, this)).UserControl);
                        }
                    }
                }
            }

            return null;
        }
        #endregion

        #region events for business list changed

        /// <summary>
        /// Updates the contact-area ribbon buttons when list selection state changes. A null state
        /// dictionary leaves every button untouched.
        /// </summary>
        private EventArgs OnItemStateChanged(object sender, object tag, EventArgs e)
        {
            var args = (ItemStateChangedArgs)e;
            if (args.ItemState == null)
            {
                return null;
            }

            // Sets the tag and caption of the edit and delete buttons for the four list types. Any
            // other entity type leaves them unchanged. IsLeft selects the select/unselect caption;
            // otherwise the column-choice caption is used.
            switch (args.Type)
            {
                case EntityType.Person:
                    btnEdit.Tag = ItemButtonType.Contact;
                    btnEdit.Caption = string.Format(LanguageService.GetString("StandardMenuItemFileNew"),
                        EntityName.Contact);
                    btnDelete.Tag = ItemButtonType.ContactSelect;
                    btnDelete.Caption = args.IsLeft
                        ? string.Format(LanguageService.GetString("BusinessContact_SelectUnSelect"), EntityName.Contact)
                        : LanguageService.GetString("COMMON_COLUMNCHOICE");
                    break;

                case EntityType.Organization:
                    btnEdit.Tag = ItemButtonType.Company;
                    btnEdit.Caption = string.Format(LanguageService.GetString("StandardMenuItemFileNew"),
                        EntityName.Company);
                    btnDelete.Tag = ItemButtonType.CompanySelect;
                    btnDelete.Caption = args.IsLeft
                        ? string.Format(LanguageService.GetString("BusinessContact_SelectUnSelect"), EntityName.Company)
                        : LanguageService.GetString("COMMON_COLUMNCHOICE");
                    break;

                case EntityType.Category:
                    btnEdit.Tag = ItemButtonType.Category;
                    btnEdit.Caption = string.Format(LanguageService.GetString("StandardMenuItemFileNew"),
                        EntityName.Category);
                    btnDelete.Tag = ItemButtonType.CategorySelect;
                    btnDelete.Caption = args.IsLeft
                        ? string.Format(LanguageService.GetString("BusinessContact_SelectUnSelect"), EntityName.Category)
                        : LanguageService.GetString("COMMON_COLUMNCHOICE");
                    break;

                case EntityType.Project:
                    btnEdit.Tag = ItemButtonType.Project;
                    btnEdit.Caption = string.Format(LanguageService.GetString("StandardMenuItemFileNew"),
                        EntityName.Project);
                    btnDelete.Tag = ItemButtonType.ProjectSelect;
                    btnDelete.Caption = args.IsLeft
                        ? string.Format(LanguageService.GetString("BusinessContact_SelectUnSelect"), EntityName.Project)
                        : LanguageService.GetString("COMMON_COLUMNCHOICE");
                    break;
            }

            //set the button state
            IDictionary<ItemButtonType, bool> vDict = args.ItemState;

            // Every button in barButtons must have an ItemButtonType tag, or the cast below
            // throws.
            foreach (BarButtonItem itemButton in barButtons)
            {
                ItemButtonType vButton = (ItemButtonType) itemButton.Tag;
                // The four view buttons ignore the dictionary and depend only on whether the
                // logged-in user has List rights for that entity type.
                if (vButton == ItemButtonType.ViewFolder)
                {
                    itemButton.Enabled =
                        PermissionDB.IsAuthorized(new OwnerEntity(
                        EntityType.Person,
                        Global.Global.LoginUserId),
                        AccessRight.List);
                }
                else if (vButton == ItemButtonType.ViewOrganization)
                {
                    itemButton.Enabled =
                        PermissionDB.IsAuthorized(new OwnerEntity(
                        EntityType.Organization,
                        Global.Global.LoginUserId),
                        AccessRight.List);
                }
                else if (vButton == ItemButtonType.ViewCategory)
                {
                    itemButton.Enabled =
                        PermissionDB.IsAuthorized(new OwnerEntity(
                        EntityType.Category,
                        Global.Global.LoginUserId),
                        AccessRight.List);
                }
                else if (vButton == ItemButtonType.ViewProject)
                {
                    itemButton.Enabled =
                        PermissionDB.IsAuthorized(new OwnerEntity(
                        EntityType.Project,
                        Global.Global.LoginUserId),
                        AccessRight.List);
                }
                else
                {
                    bool vIsEnabled;
                    // Other buttons take their state from the dictionary. A button with no entry
                    // is disabled, not left as it was.
                    if (vDict.TryGetValue(vButton, out vIsEnabled))
                    {
                        itemButton.Enabled = vIsEnabled;
                    }
                    else
                    {
                        itemButton.Enabled = false;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Hides the edit group for any module other than the contact module. This method never
        /// makes the group visible again.
        /// </summary>
        private void UpdateRibbonVisibility(string name)
        {
            if (name != PublicName.ContactModule)
            {
                groupEdit.Visible = false;
            }
        }

        private EventArgs OnSelectedTabPageChanged(object sender, object tag, EventArgs e)
        {
            // Tab changes are ignored while the dashboard group is active, so the navigation bar
            // does not move away from it.
            if (m_navBarControl.ActiveGroup == DashboardGroup)
            {
                return null;
            }

            // For each of the four entity types, the matching group is expanded and its first link
            // selected when it is not already active. This assumes each group has at least one
            // link; an empty group would throw on ItemLinks[0].
            SelectedTabPageChangedArgs ev = (SelectedTabPageChangedArgs) e;

            if (ev.Type == EntityType.Person)
            {
                if (m_navBarControl.ActiveGroup != ContactsGroup)
                {
                    ContactsGroup.Expanded = true;
                    ContactsGroup.SelectedLink = ContactsGroup.ItemLinks[0];
                }
            }
            else if (ev.Type == EntityType.Organization)
            {
                if (m_navBarControl.ActiveGroup != CompaniesGroup)
                {
                    CompaniesGroup.Expanded = true;
                    CompaniesGroup.SelectedLink = CompaniesGroup.ItemLinks[0];
                }
            }
            else if (ev.Type == EntityType.Category)
            {
                if (m_navBarControl.ActiveGroup != CategoriesGroup)
                {
                    CategoriesGroup.Expanded = true;

                    CategoriesGroup.SelectedLink = CategoriesGroup.ItemLinks[0];
                }
            }
            else if (ev.Type == EntityType.Project)
            {
                if (m_navBarControl.ActiveGroup != ProjectGroup)
                {
                    ProjectGroup.Expanded = true;
                    ProjectGroup.SelectedLink = ProjectGroup.ItemLinks[0];
                }
            }
            return null;
        }

        #endregion

        #region events for relogin

        /// <summary>
        /// Shows the reconnect dialog once per burst of relogin requests. Whatever the user
        /// chooses, the main form then closes; an OK result also starts a new process.
        /// </summary>
        private EventArgs OnReloginRequested(object sender, object tag, EventArgs e)
        {
            DialogResult vDialogResult;
            // The flag is checked and set in one locked step, so two concurrent requests cannot
            // both pass the check.
            using (TimedLock.Lock(RegistrationLock))
            {
                //if the reconnect form is already showing, don't show it again
                if (isRegistered)
                {
                    return null;
                }
                isRegistered = true;
            }


            // the dialog is shown outside the lock: another request finds the form registered and returns
            using (var vFrmReconnect = new FrmReconnect())
            {
                // A null argument is allowed. The dialog then opens without a login record.
                if (e != null)
                {
                    ReloginArgs vRelogin = (ReloginArgs) e;
                    vFrmReconnect.ClientLoginRecord = vRelogin.ClientLoginRecord;
                }

                // TopMost is raised only while the dialog is up, so it appears above other
                // windows, and cleared after it returns.
                vFrmReconnect.TopMost = true;
                vFrmReconnect.BringToFront();
                vDialogResult = vFrmReconnect.ShowDialog(this);
                vFrmReconnect.TopMost = false;
            }


            // The flag is cleared after the dialog closes, so a later relogin request can show the
            // dialog again.
            using (TimedLock.Lock(RegistrationLock))
            {
                isRegistered = false;
            }
            

            if (vDialogResult == DialogResult.OK)
            {
                // closeRequested is set before Close in both branches, so the close logic can tell
                // this programmatic close from a user close.
                closeRequested = true;
                Close();
                RestartApplication();
            }
            else
            {
                closeRequested = true;
                //don't restart,just close the form
                Close();
            }
            return null;
        }

        /// <summary>
        /// Starts a new copy of the executable with the current arguments, making sure a
        /// force-relogin switch with value "True" is present.
        /// </summary>
        private void RestartApplication()
        {
            ProcessStartInfo vInfo = Process.GetCurrentProcess().StartInfo;

            vInfo.FileName = Application.ExecutablePath;

            // Calls the non-public static Application method ExitInternal by reflection. If the
            // method is not found, the null-conditional call does nothing.
            typeof(Application).GetMethod("ExitInternal", BindingFlags.Static | BindingFlags.NonPublic)?.Invoke(null, null);

            IList<string> vArguments = new List<string>();
            string[] vArgsArray = Environment.GetCommandLineArgs();
            bool vIfReloginSet = false;
            // Index 0 is skipped because it holds the executable path. When a ForceRelogin or
            // AutoLogin switch is found, the argument after it is skipped and "True" is written in
            // its place. For example, arguments A F x (F being ForceRelogin) become A F True.
            for (int i = 1; i < vArgsArray.Length; i++)
            {
                string vArg = vArgsArray[i];
                vArguments.Add(vArg);
                if (vArg.EqualsInvariant(PublicArgumentConsole.ForceRelogin) || vArg.EqualsInvariant(PublicArgumentConsole.AutoLogin))
                {
                    i++;
                    vArguments.Add(true.ToString());
                    vIfReloginSet = true;
                }

            }
            if (!vIfReloginSet)
            {
                // If neither switch was present, ForceRelogin True is appended, so the new process
                // always gets one of the two.
                vArguments.Add(PublicArgumentConsole.ForceRelogin);
                vArguments.Add(true.ToString());
            }


            // Arguments containing a space are wrapped in quotes, so "My Files" is passed as one
            // argument and not split in two.
            vInfo.Arguments = string.Join(" ", vArguments.Select(vArg => vArg.Contains(" ") ? "\"" + vArg + "\"" : vArg));

            Process.Start(vInfo);
        }

        /// <summary>
        /// On reconnection, loads the user license when none is cached or it has no product name.
        /// The status and message are then passed to the two-argument overload in every case.
        /// </summary>
        private EventArgs OnConnectionStatusChanged(object sender, object tag, EventArgs e)
        {
            logger.LogInformation("前端连接状态变化");
            var vConnect = (ConnectionStatusEventArgs)e;
            if (vConnect.Connected == ConnectionStatus.Connected)
            {
                if (Global.Global.ClientUserLicense == null || Global.Global.ClientUserLicense.ProductName == null)
                {
                    try
                    {
                        string url = Global.Global.CurrentConnection.ConnectionBaseUrl;
                        string vServerUrl = url.Substring(0, url.LastIndexOf('/') + 1) + "PELDEBEX.ServerCluster.bin";
                        // Activator.GetObject returns a remoting proxy. Any failure in the proxy
                        // or the remote call is logged and the cached license stays as it was.
                        IUserLicense vLic = (IUserLicense)Activator.GetObject(typeof(IUserLicense), vServerUrl);
                        Global.Global.ClientUserLicense = vLic.GetUserLicense(Global.Global.LoginUserId);
                    }
                    catch (Exception ex)
                    {
                        logger.LogError(ex, "加载用户许可时发生错误");
                    }
                }
            }
            OnConnectionStatusChanged(vConnect.Connected, vConnect.Message);
            return null;
        }
        #endregion

        /// <summary>
        /// The line-status handler is registered only after the phone module has been created, so
        /// phone events are subscribed once that module exists.
        /// </summary>
        private EventArgs OnModuleCreated(object sender, object tag, EventArgs e)
        {
            if (((ModuleCreatedEventArgs)e).Name == PublicModuleName.Phone_Item)
            {
                Framework.Events.AddSupportedEvent(PublicModuleName.Phone_Item, PhoneEventName.LineStatusUpdated, OnLineStatusChanged);
            }
            return null;
        }
        /// <summary>
        /// Shows or hides the phone buttons to match the line state. The line setup button also
        /// needs system-config permission to be visible.
        /// </summary>
        private EventArgs OnLineStatusChanged(object sender, object tag, EventArgs e)
        {
            LineStatusArgs args = (LineStatusArgs) e;
            if (args.IfEnabled)
            {
                btnNewCall.Visibility = BarItemVisibility.Always;
                btnPhone.Visibility = BarItemVisibility.Always;
                btnLineSetup.Visibility = PermissionDB.AllowSystemConfig() ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnPhone.Enabled = args.IfConnected;
                // While disconnected, the phone button is disabled and shows an empty caption
                // instead of the account.
                btnPhone.Caption = args.IfConnected ? args.Account : string.Empty;
                btnLineSetup.Enabled = args.IfConnected;
            }
            else
            {
                // When the line is disabled, the three buttons are hidden but their Enabled state
                // and caption are left as they were.
                btnNewCall.Visibility = BarItemVisibility.Never;
                btnPhone.Visibility = BarItemVisibility.Never;
                btnLineSetup.Visibility = BarItemVisibility.Never;
            }
            return EventArgs.Empty;
        }

        /// <summary>
        /// Shows the unread SMS count in the group caption. For example, 3 unread gives "&lt;plural
        /// name&gt; (3)" with the unread icon. Only a count of exactly zero restores the plain icon
        /// and caption.
        /// </summary>
        private EventArgs OnSmsStatusChanged(object sender, object tag, EventArgs e)
        {
            SMSStatusEventArgs args = (SMSStatusEventArgs) e;
            if (args.UnreadSMSCount == 0)
            {
                SmsGroup.SmallImageIndex = ControlIconList.SMS;
                SmsGroup.Caption = ItemName.SMSPlural;
            }
            else
            {
                SmsGroup.SmallImageIndex = ControlIconList.SMSWithUnRead;
                SmsGroup.Caption = string.Format("{0} ({1})", ItemName.SMSPlural, args.UnreadSMSCount);
            }
            return EventArgs.Empty;
        }

    }
}
