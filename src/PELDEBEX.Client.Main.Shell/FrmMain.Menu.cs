/*
 * Part of the main shell window: it tears the module down on close, opens the tool windows behind
 * menu commands, and shows connection state in the status bar. Teardown stops the client event
 * service, removes the handlers subscribed to the default module and the phone line manager, and
 * then shows a closing form while the session is unloaded and logged out. Most menu commands look
 * up a registered module by name in ModuleInfoCollection. They either restore and raise an open
 * instance or create a new one. Other commands launch a shell target taken from a localized
 * string, or forward an action to the phone line manager. UpdateContactCaption and
 * OnConnectionStatusChanged write captions and glyphs on the bar items.
 */
#region using directives

using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Utils;
using Microsoft.Extensions.Logging;

using PELDEBEX.Utils.Common;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Library.FormLibrary;
using PELDEBEX.Client.Access.Cache.Core;
using PELDEBEX.Client.Config;
using PELDEBEX.ServerCluster.Entity;
using PELDEBEX.Client.Global;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Access.Event;
using PELDEBEX.Client.Framework.Default.Types;
using PELDEBEX.Client.Icon;
using PELDEBEX.Client.Framework.Utilities;
using PELDEBEX.Client.Login.Startup;

#endregion

namespace PELDEBEX.Client.Main.Shell
{
    /// <summary>
    /// The FrmMain module is linked to the main window of the application.
    /// </summary>
    public sealed partial class FrmMain : BaseForm
    {
        #region Overridden Methods

        /// <summary>
        /// Dispose of the module's resources.
        /// </summary>
        protected override void DisposeModule()
        {
            // The client event service is stopped first, and only then are the handlers below
            // removed.
            ClientEvent.Instance.Stop();
            // Each removal passes the same event constant and handler method that identify this
            // form's subscription on the default module.
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent(EVENT_RELOGIN_REQUESTED, OnReloginRequested);
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent(EVENT_CONNECTION_STATUS_CHANGED, OnConnectionStatusChanged);
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent(EVENT_MODULE_CREATED, OnModuleCreated);
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent(EVENT_LICENSE_UPDATED, OnLicenseUpdated);
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent(EVENT_BACKUP_STATUS_UPDATED, OnBackupStatusUpdated);
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent(EVENT_NEW_VERSION_AVAILABLE, OnNewVersionAvailable);
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent(EVENT_SYNCHRONIZE_CALENDAR, OnSynchronizeCalendar);
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent(EVENT_ACCOUNTS_CHANGED, OnAccountsChanged);
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent(EVENT_ACCOUNT_SYNC_STARTED, OnAccountSyncStarted);
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent(EVENT_ACCOUNT_SYNC_PROGRESS, OnAccountSyncProgress);
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent(EVENT_ACCOUNT_SYNC_FAILED, OnAccountSyncFailed);
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent(EVENT_ACCOUNT_SYNC_DONE, OnAccountSyncDone);
            // This handler hangs off the phone line manager module rather than the default module,
            // so it is removed through Framework.Events with that module's name.
            Framework.Events.RemoveSupportedEvent(MODULE_PHONE_LINE_MANAGER, EVENT_LINE_USER_CLICKED, OnLineStatusChanged);
            // No handler is given here, so the event is removed by its name alone.
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent(EVENT_SAMECOMPUTER_NEW);

            // The trial notification and the closing form are shown before the session work below,
            // and the closing form is closed again only after logout completes.
            Login.Startup.Login.ShowTrialNotification();
            Login.Startup.Login.ShowFrmClose();

            // The session is unloaded before logout, and the call at 63 follows it.
            this.session.Unload();

            this.session.Logout();

            Login.Startup.Login.CloseFrmClose();
        }

        #region Menu

        /// <summary>
        /// Brings the module to front or creates it.
        /// </summary>
        private void ShowBandwidthTest()
        {
            // Try to bring the module to front
            if (ModuleInfoCollection.InstanceOf()[ModuleName.BandwidthTest].NumItems != 0)
            {
                // An instance still tracked by the collection may already be disposed. Touching
                // its window state then throws ObjectDisposedException, which the catch below
                // handles.
                try
                {
                    // Get module and restore it
                    IModule m = ModuleInfoCollection.InstanceOf()[ModuleName.BandwidthTest][0];
                    // The window is restored only when it is minimized, so a maximized window
                    // keeps its size when brought to front.
                    if (((Form)m).WindowState == FormWindowState.Minimized)
                        ((Form)m).WindowState = FormWindowState.Normal;
                    ((Form)m).BringToFront();
                }
                catch (System.ObjectDisposedException objDisEx)
                {
                    // The fallback builds a fresh instance in place of the disposed one. Only
                    // ObjectDisposedException is caught, so any other failure propagates to the
                    // menu caller.
                    logger.LogError(objDisEx, "Unable to bring the module to front.");
                    ModuleInfoCollection.InstanceOf()[ModuleName.BandwidthTest].CreateModule().ShowUI(false, null, true);
                }
            }
            else
            {
                // Create new one
                ModuleInfoCollection.InstanceOf()[ModuleName.BandwidthTest].CreateModule().ShowUI(false, null, true);
            }
        }

        /// <summary>
        /// Uses the same find-or-create pattern for the getting-started module. Here any exception
        /// is logged and shown as a localized warning box, and there is no retry with a new
        /// instance.
        /// </summary>
        private void ShowGettingStarted()
        {
            try
            {
                if (ModuleInfoCollection.InstanceOf()[ModuleName.GetStarted].NumItems != 0)
                {
                    // The first tracked instance is the one restored and raised.
                    IModule m = ModuleInfoCollection.InstanceOf()[ModuleName.GetStarted][0];
                    if (((Form)m).WindowState == FormWindowState.Minimized)
                        ((Form)m).WindowState = FormWindowState.Normal;
                    ((Form)m).BringToFront();
                }
                else
                {
                    // TopMost is set only for the Show(this) call so that the new owned window
                    // first appears above others. Resetting it right after lets the window be
                    // covered again like a normal window.
                    IModule m = ModuleInfoCollection.InstanceOf()[ModuleName.GetStarted].CreateModule();
                    ((Form)m).TopMost = true;
                    ((Form)m).Show(this);
                    ((Form)m).TopMost = false;
                }
            }
            catch (Exception ex)
            {
                // The exception detail goes only to the log. The user sees the generic localized
                // message.
                logger.LogError(ex, "Unable to open the module.");
                PELDEBEXMessageBox.Show(this, LanguageService.GetString(LanguageConstants.MSG_UNABLETOOPENMODULE),
                    LanguageService.GetString(LanguageConstants.INFO_INFORMATION), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The localized string is handed to LaunchShell unchanged. What opens depends on the text
        /// that the language table holds for that key.
        /// </summary>
        private void OpenKnowledgeBase()
        {
            ThreadProcess.LaunchShell(LanguageService.GetString(LanguageConstants.TOOLS_REMINDERS));
        }

        /// <summary>
        /// Same mechanism as OpenKnowledgeBase, using a different localized key.
        /// </summary>
        private void LaunchReleaseNotes()
        {
            ThreadProcess.LaunchShell(LanguageService.GetString(LanguageConstants.TOOLS_REPORTS));
        }

        /// <summary>
        /// Same mechanism as OpenKnowledgeBase, using a different localized key.
        /// </summary>
        private void OpenOnlineGuides()
        {
            ThreadProcess.LaunchShell(LanguageService.GetString(LanguageConstants.TOOLS_CUSTOMIZE));
        }

        private void StartRemoteSupport()
        {
        }

        private void SubmitFeedback()
        {
        }

        /// <summary>
        /// Find-or-create for the import wizard module. It restores or raises the first instance,
        /// or creates one owned by this form, and reports failures with the warning box.
        /// </summary>
        private void ShowImportWizard()
        {
            try
            {
                if (ModuleInfoCollection.InstanceOf()[ModuleName.ImportWizard].NumItems != 0)
                {
                    IModule m = ModuleInfoCollection.InstanceOf()[ModuleName.ImportWizard][0];
                    if (((Form)m).WindowState == FormWindowState.Minimized)
                        ((Form)m).WindowState = FormWindowState.Normal;
                    ((Form)m).BringToFront();
                }
                else
                {
                    IModule m = ModuleInfoCollection.InstanceOf()[ModuleName.ImportWizard].CreateModule();
                    ((Form)m).TopMost = true;
                    ((Form)m).Show(this);
                    ((Form)m).TopMost = false;
                }
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Unable to open the module.");
                PELDEBEXMessageBox.Show(this, LanguageService.GetString(LanguageConstants.MSG_UNABLETOOPENMODULE),
                    LanguageService.GetString(LanguageConstants.INFO_INFORMATION), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same find-or-create and error handling as ShowImportWizard, for the portfolio import
        /// module.
        /// </summary>
        private void ShowImportPortfolio()
        {
            try
            {
                if (ModuleInfoCollection.InstanceOf()[ModuleName.ImportPortfolio].NumItems != 0)
                {
                    IModule m = ModuleInfoCollection.InstanceOf()[ModuleName.ImportPortfolio][0];
                    if (((Form)m).WindowState == FormWindowState.Minimized)
                        ((Form)m).WindowState = FormWindowState.Normal;
                    ((Form)m).BringToFront();
                }
                else
                {
                    IModule m = ModuleInfoCollection.InstanceOf()[ModuleName.ImportPortfolio].CreateModule();
                    ((Form)m).TopMost = true;
                    ((Form)m).Show(this);
                    ((Form)m).TopMost = false;
                }
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Unable to open the module.");
                PELDEBEXMessageBox.Show(this, LanguageService.GetString(LanguageConstants.MSG_UNABLETOOPENMODULE),
                    LanguageService.GetString(LanguageConstants.INFO_INFORMATION), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same find-or-create and error handling as ShowImportWizard, for the category import
        /// module.
        /// </summary>
        private void ShowImportCategory()
        {
            try
            {
                if (ModuleInfoCollection.InstanceOf()[ModuleName.ImportCategory].NumItems != 0)
                {
                    IModule m = ModuleInfoCollection.InstanceOf()[ModuleName.ImportCategory][0];
                    if (((Form)m).WindowState == FormWindowState.Minimized)
                        ((Form)m).WindowState = FormWindowState.Normal;
                    ((Form)m).BringToFront();
                }
                else
                {
                    IModule m = ModuleInfoCollection.InstanceOf()[ModuleName.ImportCategory].CreateModule();
                    ((Form)m).TopMost = true;
                    ((Form)m).Show(this);
                    ((Form)m).TopMost = false;
                }
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Unable to open the module.");
                PELDEBEXMessageBox.Show(this, LanguageService.GetString(LanguageConstants.MSG_UNABLETOOPENMODULE),
                    LanguageService.GetString(LanguageConstants.INFO_INFORMATION), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same find-or-create and error handling as ShowImportWizard, for the combined
        /// import/export module.
        /// </summary>
        private void ShowImportExportAll()
        {
            try
            {
                if (ModuleInfoCollection.InstanceOf()[ModuleName.ImportExportAll].NumItems != 0)
                {
                    IModule m = ModuleInfoCollection.InstanceOf()[ModuleName.ImportExportAll][0];
                    if (((Form)m).WindowState == FormWindowState.Minimized)
                        ((Form)m).WindowState = FormWindowState.Normal;
                    ((Form)m).BringToFront();
                }
                else
                {
                    IModule m = ModuleInfoCollection.InstanceOf()[ModuleName.ImportExportAll].CreateModule();
                    ((Form)m).TopMost = true;
                    ((Form)m).Show(this);
                    ((Form)m).TopMost = false;
                }
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Unable to open the module.");
                PELDEBEXMessageBox.Show(this, LanguageService.GetString(LanguageConstants.MSG_UNABLETOOPENMODULE),
                    LanguageService.GetString(LanguageConstants.INFO_INFORMATION), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The phone panel is owned by the phone line manager module. This form is passed as the
        /// caller, and no argument is supplied.
        /// </summary>
        private void ShowPhonePanel()
        {
            Actions.PerformAction(MODULE_PHONE_LINE_MANAGER, ACTION_SHOW_PHONE_PANEL, this, null);
        }

        /// <summary>
        /// Dispatches a different action constant to the same phone line manager module.
        /// </summary>
        private void ShowLineStatus()
        {
            Actions.PerformAction(MODULE_PHONE_LINE_MANAGER, ACTION_SHOW_LINE_STATUS, this, null);
        }

        private void ShowAboutDialog()
        {
            // The using block disposes the dialog once the modal ShowDialog call returns.
            using (frmAbout frm = new frmAbout())
            {
                // The dialog reuses the main window icon.
                frm.Icon = Icon;
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// The method is static, so it centers the new window on Global.Global.FrmMain instead of
        /// this. An existing window is taken from PrimaryModule, not from index 0. No exception
        /// handling is done here.
        /// </summary>
        private static void ShowClipboardViewer()
        {
            if (ModuleInfoCollection.InstanceOf()[ModuleName.ClipboardViewer].NumItems == 0)
            {
                // The new window is centered on the main form before Show, so its start position
                // applies on the first display.
                Form f = (Form)ModuleInfoCollection.InstanceOf()[ModuleName.ClipboardViewer].CreateModule(true);
                Common.CenterFormStartPosition(f, Global.Global.FrmMain);
                f.Show();
            }
            else
            {
                Form frm = (Form)ModuleInfoCollection.InstanceOf()[ModuleName.ClipboardViewer].PrimaryModule;
                if (frm.WindowState == FormWindowState.Minimized) frm.WindowState = FormWindowState.Normal;
                frm.BringToFront();
            }
        }

        /// <summary>
        /// Same logic as ShowClipboardViewer, for the console viewer module.
        /// </summary>
        private static void ShowConsoleViewer()
        {
            if (ModuleInfoCollection.InstanceOf()[ModuleName.ConsoleViewer].NumItems == 0)
            {
                Form f = (Form)ModuleInfoCollection.InstanceOf()[ModuleName.ConsoleViewer].CreateModule(true);
                Common.CenterFormStartPosition(f, Global.Global.FrmMain);
                f.Show();
            }
            else
            {
                Form frm = (Form)ModuleInfoCollection.InstanceOf()[ModuleName.ConsoleViewer].PrimaryModule;
                if (frm.WindowState == FormWindowState.Minimized) frm.WindowState = FormWindowState.Normal;
                frm.BringToFront();
            }
        }

        private void ShowPostureDocument()
        {
            Views.ShowPostureDocForm();
        }

        /// <summary>
        /// The license list is shown modally with the main window icon, and it is disposed when the
        /// dialog closes.
        /// </summary>
        private void ShowLicenseList()
        {
            using (FrmLicenseList frm = new FrmLicenseList())
            {
                frm.Icon = Icon;
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Launches the shell target named by a localized string, like the other link commands.
        /// </summary>
        private void OpenBuyOnline()
        {
            ThreadProcess.LaunchShell(LanguageService.GetString(LanguageConstants.TOOLS_SOCIALLOGIN));
        }

        #endregion

        #region Contact Menu

        /// <summary>
        /// Sets the contact bar caption from the signed-in contact. The contact is looked up by
        /// Global.Global.LoginContactId.
        /// </summary>
        private void UpdateContactCaption()
        {
            ContactOwner contact;

            try
            {
                contact = clientProxy.ContactDB.ContactFromContactId(Global.Global.LoginContactId);
            }
            catch (Exception ex)
            {
                // On a failed lookup the error is logged and a localized "item not found" box is
                // shown, naming the contact entity in lower case. The return leaves the existing
                // caption untouched.
                logger.LogError(ex, "Unable to load the signed-in contact.");
                PELDEBEXMessageBox.Show(LanguageService.GetString(LanguageConstants.MSG_ITEMNOTFOUND, EntityName.Contact.ToLower()),
                    LanguageService.GetString(LanguageConstants.INFO_INFORMATION), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The ContactOwner object itself is the format argument, so the caption shows whatever
            // its string conversion yields.
            ContactCaptionItem.Caption = LanguageService.GetString(LanguageConstants.TOOLS_USERSETTINGSDATA, contact);
        }

        #endregion

        #region SetStatus

        /// <summary>
        /// Handles three cases: LoggedIn, Closed or Closing, and every other status. Each branch
        /// sets the status button glyph and the status caption.
        /// </summary>
        private void OnConnectionStatusChanged(ConnectionStatus status, string extendedMessage)
        {
            if (status == ConnectionStatus.LoggedIn)
            {
                // Builds the window title as "program title - username (label)". For example, a
                // user "user1" on a connection labelled "Main" gives "Title - user1 (Main)".
                Text = LanguageService.GetString(LanguageConstants.STR_PROGRAMTITLE) + " - " + Global.Global.CurrentConnection.Username + " (" + Global.Global.CurrentConnection.Label + ")";
                // Only Glyph is set in this branch. GlyphDisabled keeps whatever an offline branch
                // last assigned.
                ConnectionStatusButton.Glyph = ControlIconList.ImageList.Images[ControlIconList.Online];
                StatusCaptionItem.Caption = LanguageService.GetString(LanguageConstants.MSG_STATUS_WORKINGURLCAPTION, ServerProvider.WorkingUrl);
                return;
            }
            else if (status == ConnectionStatus.Closed || status == ConnectionStatus.Closing)
            {
                // The offline image is assigned to both Glyph and GlyphDisabled, so it also shows
                // while the button is disabled.
                ConnectionStatusButton.Glyph = ConnectionStatusButton.GlyphDisabled = ControlIconList.ImageList.Images[ControlIconList.Offline];
                StatusCaptionItem.Caption = LanguageService.GetString(LanguageConstants.MSG_STATUS_WORKINGURLCAPTION, ServerProvider.WorkingUrl);
                return;
            }
            // Any status other than LoggedIn, Closed or Closing reaches this point and also gets
            // the offline glyph.
            ConnectionStatusButton.Glyph = ConnectionStatusButton.GlyphDisabled = ControlIconList.ImageList.Images[ControlIconList.Offline];
            // A null or empty extended message falls back to the localized please-wait text,
            // formatted with the product name. Otherwise the message is shown as given.
            if (string.IsNullOrEmpty(extendedMessage))
                StatusCaptionItem.Caption = string.Format(LanguageService.GetString(LanguageConstants.INFO_PLEASEWAITCONNECTION), LanguageService.ProductName);
            else
                StatusCaptionItem.Caption = extendedMessage;
        }

        #endregion

        #endregion
    }
}
