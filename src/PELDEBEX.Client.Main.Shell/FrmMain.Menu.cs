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
            ClientEvent.Instance.Stop();
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent(EVENT_CONTACT_NEW, OnReloginRequested);
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent(EVENT_PERSON_UPDATE, OnConnectionStatusChanged);
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent(EVENT_PERSON_NEW, OnModuleCreated);
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent(EVENT_CLIENT_UPDATEFORM, OnLicenseUpdated);
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent(EVENT_CLIENT_UPDATELIST, OnBackupStatusUpdated);
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent(EVENT_CLIENT_NEW, OnNewVersionAvailable);
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent(EVENT_CASE_UPDATE, OnSynchronizeCalendar);
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent(EVENT_CASE_UPDATELIST, OnAccountsChanged);
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent(EVENT_CASE_NEW, OnAccountSyncStarted);
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent(EVENT_ORDER_NEW, OnAccountSyncProgress);
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent(EVENT_ORDER_COMPLETED, OnAccountSyncFailed);
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent(EVENT_PASSWORD_CHANGED, OnAccountSyncDone);
            Framework.Events.RemoveSupportedEvent(ACTION_INTERACTIONSTRACKER, EVENT_COMMON_EXECUTEACTION, OnLineStatusChanged);
            ModuleInfoCollection.DefaultModule.RemoveSupportedEvent(EVENT_SAMECOMPUTER_NEW);

            Login.Startup.Login.ShowTrialNotification();
            Login.Startup.Login.ShowFrmClose();

            this.session.Unload();

            this.session.Logout();

            Login.Startup.Login.CloseFrmClose();
        }

        #region Menu

        /// <summary>
        /// Brings the module to front or creates it.
        /// </summary>
        private void FocusOrCreateModule()
        {
            // Try to bring the module to front
            if (ModuleInfoCollection.InstanceOf()[ModuleName.FrmCompany].NumItems != 0)
            {
                try
                {
                    // Get module and restore it
                    IModule m = ModuleInfoCollection.InstanceOf()[ModuleName.FrmCompany][0];
                    if (((Form)m).WindowState == FormWindowState.Minimized)
                        ((Form)m).WindowState = FormWindowState.Normal;
                    ((Form)m).BringToFront();
                }
                catch (System.ObjectDisposedException objDisEx)
                {
                    logger.LogError(objDisEx, "Unable to bring the module to front.");
                    ModuleInfoCollection.InstanceOf()[ModuleName.FrmCompany].CreateModule().ShowUI(false, null, true);
                }
            }
            else
            {
                // Create new one
                ModuleInfoCollection.InstanceOf()[ModuleName.FrmCompany].CreateModule().ShowUI(false, null, true);
            }
        }

        private void OpenModuleWindow()
        {
            try
            {
                if (ModuleInfoCollection.InstanceOf()[ModuleName.FrmUser].NumItems != 0)
                {
                    IModule m = ModuleInfoCollection.InstanceOf()[ModuleName.FrmUser][0];
                    if (((Form)m).WindowState == FormWindowState.Minimized)
                        ((Form)m).WindowState = FormWindowState.Normal;
                    ((Form)m).BringToFront();
                }
                else
                {
                    IModule m = ModuleInfoCollection.InstanceOf()[ModuleName.FrmUser].CreateModule();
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

        private void menuToggleReminderForm()
        {
            ThreadProcess.LaunchShell(LanguageService.GetString(LanguageConstants.TOOLS_REMINDERS));
        }

        private void LaunchReleaseNotes()
        {
            ThreadProcess.LaunchShell(LanguageService.GetString(LanguageConstants.TOOLS_REPORTS));
        }

        private void LaunchOnlineLink()
        {
            ThreadProcess.LaunchShell(LanguageService.GetString(LanguageConstants.TOOLS_CUSTOMIZE));
        }

        private void NoOpHandlerOne()
        {
        }

        private void NoOpHandlerTwo()
        {
        }

        private void OpenSecondModuleWindow()
        {
            try
            {
                if (ModuleInfoCollection.InstanceOf()[ModuleName.FrmCalendar].NumItems != 0)
                {
                    IModule m = ModuleInfoCollection.InstanceOf()[ModuleName.FrmCalendar][0];
                    if (((Form)m).WindowState == FormWindowState.Minimized)
                        ((Form)m).WindowState = FormWindowState.Normal;
                    ((Form)m).BringToFront();
                }
                else
                {
                    IModule m = ModuleInfoCollection.InstanceOf()[ModuleName.FrmCalendar].CreateModule();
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

        private void OpenThirdModuleWindow()
        {
            try
            {
                if (ModuleInfoCollection.InstanceOf()[ModuleName.FrmMap].NumItems != 0)
                {
                    IModule m = ModuleInfoCollection.InstanceOf()[ModuleName.FrmMap][0];
                    if (((Form)m).WindowState == FormWindowState.Minimized)
                        ((Form)m).WindowState = FormWindowState.Normal;
                    ((Form)m).BringToFront();
                }
                else
                {
                    IModule m = ModuleInfoCollection.InstanceOf()[ModuleName.FrmMap].CreateModule();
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

        private void OpenFourthModuleWindow()
        {
            try
            {
                if (ModuleInfoCollection.InstanceOf()[ModuleName.FrmVisualStudio].NumItems != 0)
                {
                    IModule m = ModuleInfoCollection.InstanceOf()[ModuleName.FrmVisualStudio][0];
                    if (((Form)m).WindowState == FormWindowState.Minimized)
                        ((Form)m).WindowState = FormWindowState.Normal;
                    ((Form)m).BringToFront();
                }
                else
                {
                    IModule m = ModuleInfoCollection.InstanceOf()[ModuleName.FrmVisualStudio].CreateModule();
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

        private void OpenFifthModuleWindow()
        {
            try
            {
                if (ModuleInfoCollection.InstanceOf()[ModuleName.FrmAndroidStudio].NumItems != 0)
                {
                    IModule m = ModuleInfoCollection.InstanceOf()[ModuleName.FrmAndroidStudio][0];
                    if (((Form)m).WindowState == FormWindowState.Minimized)
                        ((Form)m).WindowState = FormWindowState.Normal;
                    ((Form)m).BringToFront();
                }
                else
                {
                    IModule m = ModuleInfoCollection.InstanceOf()[ModuleName.FrmAndroidStudio].CreateModule();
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

        private void PerformFirstAction()
        {
            Actions.PerformAction(ACTION_INTERACTIONSTRACKER, ACTION_PROJECTS, this, null);
        }

        private void PerformSecondAction()
        {
            Actions.PerformAction(ACTION_INTERACTIONSTRACKER, ACTION_ORDERSQUOTES, this, null);
        }

        private void ShowAboutDialog()
        {
            using (frmAbout frm = new frmAbout())
            {
                frm.Icon = Icon;
                frm.ShowDialog(this);
            }
        }

        private static void ShowOrActivateMainModule()
        {
            if (ModuleInfoCollection.InstanceOf()[ModuleName.FrmServerList].NumItems == 0)
            {
                Form f = (Form)ModuleInfoCollection.InstanceOf()[ModuleName.FrmServerList].CreateModule(true);
                Common.CenterFormStartPosition(f, Global.Global.FrmMain);
                f.Show();
            }
            else
            {
                Form frm = (Form)ModuleInfoCollection.InstanceOf()[ModuleName.FrmServerList].PrimaryModule;
                if (frm.WindowState == FormWindowState.Minimized) frm.WindowState = FormWindowState.Normal;
                frm.BringToFront();
            }
        }

        private static void ShowOrActivateSecondaryModule()
        {
            if (ModuleInfoCollection.InstanceOf()[ModuleName.FrmWebsiteList].NumItems == 0)
            {
                Form f = (Form)ModuleInfoCollection.InstanceOf()[ModuleName.FrmWebsiteList].CreateModule(true);
                Common.CenterFormStartPosition(f, Global.Global.FrmMain);
                f.Show();
            }
            else
            {
                Form frm = (Form)ModuleInfoCollection.InstanceOf()[ModuleName.FrmWebsiteList].PrimaryModule;
                if (frm.WindowState == FormWindowState.Minimized) frm.WindowState = FormWindowState.Normal;
                frm.BringToFront();
            }
        }

        private void ShowPostureDocument()
        {
            Views.ShowPostureDocForm();
        }

        private void ShowLicenseList()
        {
            using (FrmLicenseList frm = new FrmLicenseList())
            {
                frm.Icon = Icon;
                frm.ShowDialog(this);
            }
        }

        private void OpenTutorialLink()
        {
            ThreadProcess.LaunchShell(LanguageService.GetString(LanguageConstants.TOOLS_SOCIALLOGIN));
        }

        #endregion

        #region Contact Menu

        private void UpdateContactCaption()
        {
            ContactOwner contact;

            try
            {
                contact = clientProxy.ContactDB.ContactFromContactId(Global.Global.LoginContactId);
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Unable to load the signed-in contact.");
                PELDEBEXMessageBox.Show(LanguageService.GetString(LanguageConstants.MSG_ITEMNOTFOUND, EntityName.Contact.ToLower()),
                    LanguageService.GetString(LanguageConstants.INFO_INFORMATION), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            ContactCaptionItem.Caption = LanguageService.GetString(LanguageConstants.TOOLS_USERSETTINGSDATA, contact);
        }

        #endregion

        #region SetStatus

        private void OnConnectionStatusChanged(ConnectionStatus status, string extendedMessage)
        {
            if (status == ConnectionStatus.LoggedIn)
            {
                Text = LanguageService.GetString(LanguageConstants.STR_PROGRAMTITLE) + " - " + Global.Global.CurrentConnection.Username + " (" + Global.Global.CurrentConnection.Label + ")";
                ConnectionStatusButton.Glyph = ControlIconList.ImageList.Images[ControlIconList.Online];
                StatusCaptionItem.Caption = LanguageService.GetString(LanguageConstants.MSG_STATUS_WORKINGURLCAPTION, ServerProvider.WorkingUrl);
                return;
            }
            else if (status == ConnectionStatus.Closed || status == ConnectionStatus.Closing)
            {
                ConnectionStatusButton.Glyph = ConnectionStatusButton.GlyphDisabled = ControlIconList.ImageList.Images[ControlIconList.Offline];
                StatusCaptionItem.Caption = LanguageService.GetString(LanguageConstants.MSG_STATUS_WORKINGURLCAPTION, ServerProvider.WorkingUrl);
                return;
            }
            ConnectionStatusButton.Glyph = ConnectionStatusButton.GlyphDisabled = ControlIconList.ImageList.Images[ControlIconList.Offline];
            if (string.IsNullOrEmpty(extendedMessage))
                StatusCaptionItem.Caption = string.Format(LanguageService.GetString(LanguageConstants.INFO_PLEASEWAITCONNECTION), LanguageService.ProductName);
            else
                StatusCaptionItem.Caption = extendedMessage;
        }

        #endregion

        #endregion
    }
}
