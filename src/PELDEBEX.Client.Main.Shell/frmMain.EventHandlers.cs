/*
 * Reacts to framework and control events for the main shell window, turning each notification into
 * changes to ribbon buttons, navigation bar groups, dialogs and the status display. Most handlers
 * share one shape: they take a key, a sender and an EventArgs, cast the args to the type they
 * expect, update the form and return null. License and version notices are marshalled to the
 * form's thread with Invoke through cached delegates before any dialog opens. The sync handlers
 * form a start, progress, exception and done sequence that shares m_modSyncCurrent and the
 * progress and cancel items. Shared calendar links built by InitSharedCalendars are later found by
 * name and removed in OnCalendarEvent.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework.Main.Shell.EventArgs;
using PELDEBEX.Client.Framework.Main.Shell.Types;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Config;
using PELDEBEX.Client.Global;
using PELDEBEX.Client.Framework.Default.EventArgs;
using PELDEBEX.Client.Framework.Default.Types;
using EntityType = PELDEBEX.ServerCluster.Object.EntityType;

using PELDEBEX.ServerCluster.Common;
using PELDEBEX.ServerCluster.Entity;
using PELDEBEX.ServerCluster.Client;
using PELDEBEX.ServerCluster.Login;

using PELDEBEX.Client.Icon;
using PELDEBEX.Client.Language;

using PELDEBEX.Client.Framework.Main.BusinessPanel.EventArgs;

using DevExpress.XtraBars;
using PELDEBEX.Client.Framework.Main.BusinessPanel;

using PELDEBEX.ServerCluster.Email.Capture;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;

namespace PELDEBEX.Client.Main.Shell
{
    public sealed partial class frmMain : BaseForm
    {
        #region License Update

        /// <summary>
        /// License Updated
        /// </summary>
        private System.EventArgs OnLicenseUpdated( object key, object sender, System.EventArgs e )
        {
            // The cast throws InvalidCastException if this event is raised with any other args
            // type, so its publisher must send LicenseUpdatedArgs.
            LicenseUpdatedArgs args = ( LicenseUpdatedArgs )e;
            // The delegate is created once and kept in m_licenseUpdatedDlg, so later notifications
            // reuse it instead of allocating a new one each time.
            if ( m_licenseUpdatedDlg == null ) m_licenseUpdatedDlg = LicenseUpdated;
            // Invoke runs LicenseUpdated on the thread that owns the form and blocks this caller
            // until it returns, which includes the time the message box stays open; when already
            // on that thread the method is called directly.
            if ( InvokeRequired ) this.Invoke( m_licenseUpdatedDlg, new object[] { args } );
            else LicenseUpdated( args );

            // No result is handed back to the event system; every handler with this signature in
            // the class returns null the same way.
            return null;
        }
        private void LicenseUpdated( LicenseUpdatedArgs licenseUpdatedArgs )
        {
            // Three outcomes are possible: an invalid license, a valid license that adds a rip
            // license, or an ordinary valid update, and each shows one warning box with its own
            // caption and message keys.
            if ( !licenseUpdatedArgs.IsValidLicense )
            {
                string caption = LanguageService.GetString( "Form.Main.Shell.MessageBox.Caption.InvalidLicense" );
                string message = LanguageService.GetString( "Form.Main.Shell.MessageBox.Message.InvalidLicense" );
                MessageBox.Show( this, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning );
            }
            else
            {
                if ( licenseUpdatedArgs.IsAddRipLicense )
                {
                    string caption = LanguageService.GetString( "Form.Main.Shell.MessageBox.Caption.NewRipLicense" );
                    string message = LanguageService.GetString( "Form.Main.Shell.MessageBox.Message.NewRipLicense" );
                    MessageBox.Show( this, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning );
                }
                else
                {
                    string caption = LanguageService.GetString( "Form.Main.Shell.MessageBox.Caption.LicenseUpdate" );
                    string message = LanguageService.GetString( "Form.Main.Shell.MessageBox.Message.LicenseUpdate" );
                    MessageBox.Show( this, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning );
                }
            }
        }

        /// <summary>
        /// New Version Availabe 
        /// </summary>
        private System.EventArgs OnNewVersoionAvailabe( object key, object sender, System.EventArgs e )
        {
            // Same marshalling pattern as OnLicenseUpdated, with its own cached delegate in
            // m_newVersoionAvailabeDlg.
            NewVersoionAvailabeArgs args = ( NewVersoionAvailabeArgs )e;
            if ( m_newVersoionAvailabeDlg == null ) m_newVersoionAvailabeDlg = NewVersoionAvailabe;
            if ( InvokeRequired ) this.Invoke( m_newVersoionAvailabeDlg, new object[] { args } );
            else NewVersoionAvailabe( args );

            return null;
        }
        private void NewVersoionAvailabe( NewVersoionAvailabeArgs newVersoionAvailabeArgs )
        {
            string product = newVersoionAvailabeArgs.Product;
            string version = newVersoionAvailabeArgs.Version;

            // The using block disposes the dialog after ShowDialog returns, because a form shown
            // modally is not disposed when it closes.
            using ( FrmNewVersionAvailable frmAvailable = new FrmNewVersionAvailable( product, version ) )
            {
                frmAvailable.ShowDialog();
            }
        }

        #endregion

        #region Look And Feel

        /// <summary>
        /// Set Look And Feel
        /// </summary>
        private System.EventArgs OnSetLookAndFeel( object key, object sender, System.EventArgs e )
        {
            // The ribbon receives the MainStyles member name as text, for example DevExpress when
            // that style is chosen.
            m_ribbonControl.GetController().PaintStyleName = PELDEBEX.Client.Config.LookAndFeel.MainStyle.ToString();
            if ( PELDEBEX.Client.Config.LookAndFeel.MainStyle == PELDEBEX.Client.Config.LookAndFeel.MainStyles.DevExpress )
            {
                // Only the DevExpress style applies a skin, and the skin name is the description
                // attached to the SkinName value through Format.GetDescription, not the member
                // name itself.
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle( PELDEBEX.Utils.Common.Format.GetDescription( PELDEBEX.Client.Config.LookAndFeel.SkinName ));
            }
            else
            {
                // For every other style the ribbon and the global look and feel are reset to
                // defaults first, so no skin from an earlier DevExpress choice remains before the
                // switch applies the chosen style.
                m_ribbonControl.GetController().ResetStyleDefaults();
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetDefaultStyle();
                switch ( PELDEBEX.Client.Config.LookAndFeel.MainStyle )
                {
                    case PELDEBEX.Client.Config.LookAndFeel.MainStyles.Flat:
                        LookAndFeel.ActiveLookAndFeel.SetFlatStyle();
                        break;
                    case PELDEBEX.Client.Config.LookAndFeel.MainStyles.UltraFlat:
                        LookAndFeel.ActiveLookAndFeel.SetUltraFlatStyle();
                        break;
                    case PELDEBEX.Client.Config.LookAndFeel.MainStyles.Style3D:
                        LookAndFeel.ActiveLookAndFeel.SetStyle3D();
                        break;
                    case PELDEBEX.Client.Config.LookAndFeel.MainStyles.XP:
                        LookAndFeel.ActiveLookAndFeel.SetWindowsXPStyle();
                        break;
                    // Any MainStyles value not listed in the switch, apart from DevExpress handled
                    // above, falls back to the Office 2003 style.
                    default:
                        LookAndFeel.ActiveLookAndFeel.SetOffice2003Style();
                        break;
                }
            }
            return null;
        }

        #endregion

        #region Shared Calendar

        /// <summary>
        /// Init Shared Calendars
        /// </summary>
        private void InitSharedCalendars()
        {
            try
            {
                // A module instance is created and asked for the shared calendar owners; its
                // returned args are cast to ListSharedCalendarsArgs.
                IModule module = ModuleInfoCollection.InstanceOf()["Calendar.Main.Modules.SharedStorageList"].CreateModule(true);
                ListSharedCalendarsArgs listSharedCalendarsArgs = ( ListSharedCalendarsArgs )module.PerformAction( "Calendar.Main.SupportedKeys.GetSharedCalendarOwners", this, null );

                // Links are removed from the end down to index 1, so index 0 is kept and no
                // removal shifts an index still to visit; with four links, indexes 3, 2 and 1 go
                // and only the first stays.
                for ( int i = m_navBarGroupCalendar.ItemLinks.Count - 1; i > 0; i-- )
                    m_navBarGroupCalendar.ItemLinks.RemoveAt( i );

                NavBarItem navBarItem;
                // One link per owner is appended after the kept first link, in the order the
                // module returned the owners.
                foreach ( UserShort user in listSharedCalendarsArgs.SharedCalendarOwners )
                {
                    navBarItem = new NavBarItem();
                    // The caption format string gets the first name and the last name as its two
                    // placeholders.
                    navBarItem.Caption = string.Format( LanguageService.GetString( "Calendar.SharedCaption" ), user.FirstName, user.LastName ); ;
                    navBarItem.SmallImageIndex = ControlIconList.CalendarShare;
                    navBarItem.Tag = NavBarItemType.SharedCalendar;
                    navBarItem.LinkClicked += new NavBarLinkEventHandler( navBarItems_LinkClicked );
                    // The name is a fixed prefix plus the owner's Id; OnCalendarEvent builds the
                    // same string to find this link, so the two must stay in step.
                    navBarItem.Name = "m_sharedCalendar" + user.Id.ToString();

                    m_navBarGroupCalendar.ItemLinks.Add( new NavBarItemLink( navBarItem ));
                }

                // Selecting index 0 returns the group to its first link after every rebuild.
                m_navBarGroupCalendar.SelectedLinkIndex = 0;
            }
            catch ( Exception ex )
            {
                // Any failure, such as a missing module entry or a cast error, is only logged;
                // links already removed or added stay as they are, so the group can be left partly
                // rebuilt.
                m_logger.Error( ex );
            }
        }
        private System.EventArgs OnCalendarEvent( object key, object sender, System.EventArgs e )
        {
            SynchronizeCalendarArgs synchronizeCalendarArgs = ( SynchronizeCalendarArgs )e;
            // Events for the logged-in user's own calendar are ignored unless a shared calendar is
            // being viewed; events for any other owner continue.
            if ( ( synchronizeCalendarArgs.OwnerUserId == Global.Global.LoginUserId ) && !Global.Global.IsViewingSharedCalendar ) return null;

            // Only the ConnectOutLook message type changes the navigation bar; every other type
            // falls through to return null.
            if ( synchronizeCalendarArgs.MessageType == CalendarMessageType.ConnectOutLook )
            {
                NavBarItemLink link = null;
                // The owner's link is matched by the name built in InitSharedCalendars, and its
                // click handler is detached before removal; a new delegate with the same target
                // and method removes the earlier subscription.
                foreach ( NavBarItemLink itemLink in m_navBarGroupCalendar.ItemLinks )
                {
                    if ( itemLink.ItemName == "m_sharedCalendar" + synchronizeCalendarArgs.OwnerUserId.ToString() )
                    {
                        link = itemLink;
                        itemLink.Item.LinkClicked -= new NavBarLinkEventHandler( navBarItems_LinkClicked );
                        break;
                    }
                }
                if ( link != null )
                {
                    // Whether the link was selected must be read before Remove, because once it is
                    // gone it can no longer be compared with SelectedLink.
                    bool ifCurrentIsSelected = false;
                    if ( link == m_navBarGroupCalendar.SelectedLink )
                        ifCurrentIsSelected = true;
                    m_navBarGroupCalendar.ItemLinks.Remove( link );
                    if ( ifCurrentIsSelected )
                    {
                        // When the removed link was the current one, the group returns to index 0
                        // and the storage module is pointed back at the logged-in user; the
                        // scheduler control is reloaded only while the calendar group is expanded.
                        m_navBarGroupCalendar.SelectedLinkIndex = 0;

                        IModule module = ModuleInfoCollection.InstanceOf()["Calendar.Main.Modules.Storage"].CreateModule(true);
                        module.PerformAction( "Calendar.Main.SupportedKeys.SetUserId", this, new ParameterEventArgs<Guid>( Global.Global.LoginUserId ) );

                        if ( m_navBarGroupCalendar.Expanded )
                        {
                            UserControlArgs userControl = ( UserControlArgs )module.PerformAction( "Calendar.Main.SupportedKeys.ShowSchedulerControl", this, null );
                            NavModules.LoadControl( userControl.UserControl );
                        }
                    }
                }
            }

            return null;
        }

        #endregion

        #region Item Buttons

        /// <summary>
        /// Set Item Buttons
        /// </summary>
        private System.EventArgs OnSetItemButtons( object key, object sender, System.EventArgs e )
        {
            ItemStateChangedArgs borderAreaEventArgs = ( ItemStateChangedArgs )e;
            // A null ItemState leaves tags, captions and enabled states exactly as they were.
            if ( borderAreaEventArgs.ItemState == null ) return null;

            EntityType entityType = borderAreaEventArgs.Type;
            // Each of the four listed entity types sets the edit and delete buttons' tags and
            // captions; any other type keeps the previous tags and captions but still reaches the
            // enable loop below.
            switch ( entityType )
            {
                case EntityType.Contact:
                    m_barButtonItemEdit.Tag = ItemButtonType.EditContact;
                    m_barButtonItemEdit.Caption = string.Format( LanguageService.GetString( "Common.Button.EditEntitySub" ), EntityName.BusinessEntityContactNameSingle );
                    m_barButtonItemDelete.Tag = ItemButtonType.DeleteContact;
                    // IsLeft picks the full delete caption naming the entity; otherwise the button
                    // reads as deleting a link, while its tag stays the delete type for that
                    // entity.
                    m_barButtonItemDelete.Caption = borderAreaEventArgs.IsLeft ? string.Format( LanguageService.GetString( "Common.Button.DeleteEntitySub" ), EntityName.BusinessEntityContactNameSingle ) : LanguageService.GetString( "Common.Button.DeleteLink" );
                    break;
                case EntityType.Organization:
                    m_barButtonItemEdit.Tag = ItemButtonType.EditCompany;
                    m_barButtonItemEdit.Caption = string.Format( LanguageService.GetString( "Common.Button.EditEntitySub" ), EntityName.BusinessEntityCompanyNameSingle );
                    m_barButtonItemDelete.Tag = ItemButtonType.DeleteCompany;
                    m_barButtonItemDelete.Caption = borderAreaEventArgs.IsLeft ? string.Format( LanguageService.GetString( "Common.Button.DeleteEntitySub" ), EntityName.BusinessEntityCompanyNameSingle ) : LanguageService.GetString( "Common.Button.DeleteLink" );
                    break;
                case EntityType.Category:
                    m_barButtonItemEdit.Tag = ItemButtonType.EditCategory;
                    m_barButtonItemEdit.Caption = string.Format( LanguageService.GetString( "Common.Button.EditEntitySub" ), EntityName.BusinessEntityCategoryNameSingle );
                    m_barButtonItemDelete.Tag = ItemButtonType.DeleteCategory;
                    m_barButtonItemDelete.Caption = borderAreaEventArgs.IsLeft ? string.Format( LanguageService.GetString( "Common.Button.DeleteEntitySub" ), EntityName.BusinessEntityCategoryNameSingle ) : LanguageService.GetString( "Common.Button.DeleteLink" );
                    break;
                case EntityType.Project:
                    m_barButtonItemEdit.Tag = ItemButtonType.EditProject;
                    m_barButtonItemEdit.Caption = string.Format( LanguageService.GetString( "Common.Button.EditEntitySub" ), EntityName.BusinessEntityProjectNameSingle );
                    m_barButtonItemDelete.Tag = ItemButtonType.DeleteProject;
                    m_barButtonItemDelete.Caption = borderAreaEventArgs.IsLeft ? string.Format( LanguageService.GetString( "Common.Button.DeleteEntitySub" ), EntityName.BusinessEntityProjectNameSingle ) : LanguageService.GetString( "Common.Button.DeleteLink" );
                    break;
            }

            // The tags are set before this loop, so if the edit and delete buttons are in
            // m_itemButtons their enabled state is looked up by the new tag.
            IDictionary<ItemButtonType, bool> itemState = borderAreaEventArgs.ItemState;
            for ( int i = 0; i < m_itemButtons.Count; i++ )
            {
                // Each button's Tag is unboxed as ItemButtonType, so every entry in m_itemButtons
                // needs such a tag or the cast throws.
                ItemButtonType itemButtonType = ( ItemButtonType )m_itemButtons[i].Tag;
                // Buttons whose type is absent from the dictionary keep their current Enabled
                // value; a state holding only EditContact set to true changes just the button
                // tagged EditContact.
                if ( itemState.ContainsKey( itemButtonType ) ) m_itemButtons[i].Enabled = itemState[itemButtonType];
            }

            return null;
        }

        #endregion

        #region Nav Modules

        /// <summary>
        /// Hides the edit group unless the merged view is loaded.
        /// </summary>
        private void NavModules_LoadedControl( string moduleName )
        {
            // The comparison is exact and case-sensitive; any other module name hides the edit
            // group, and this method never makes it visible again.
            if ( moduleName != "Main.Shell.Modules.ctrlMergedView" ) m_ribbonPageGroupEdit.Visible = false;
        }

        #endregion

        #region Selected Tab Page Changed

        /// <summary>
        /// this method handles SelectedTabPageChanged event of the frmEntity instance.
        /// It expands the corresponding group so that borderArea instance get updated.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">event argument of type SelectedTabPageChangedArgs.</param>
        private System.EventArgs OnSelectedTabPageChanged( object key, object sender, System.EventArgs e )
        {
            // While the main group is active nothing is expanded, so tab changes there leave the
            // navigation bar alone.
            if ( m_navBarControl.ActiveGroup == m_navBarGroupMain ) return null;
            SelectedTabPageChangedArgs selectedTabPageChangedArgs = ( SelectedTabPageChangedArgs )e;
            // A group is expanded only when it is not already the active one, and then its first
            // link is selected, so each of these groups needs at least one link or ItemLinks[0]
            // throws.
            if ( ( selectedTabPageChangedArgs.Type == EntityType.Contact ) && ( m_navBarControl.ActiveGroup != m_navBarGroupContact ) )
            {
                m_navBarGroupContact.Expanded = true;
                m_navBarGroupContact.SelectedLink = m_navBarGroupContact.ItemLinks[0];
            }
            else if ( ( selectedTabPageChangedArgs.Type == EntityType.Organization ) && ( m_navBarControl.ActiveGroup != m_navBarGroupCompany ) )
            {
                m_navBarGroupCompany.Expanded = true;
                m_navBarGroupCompany.SelectedLink = m_navBarGroupCompany.ItemLinks[0];
            }
            else if ( ( selectedTabPageChangedArgs.Type == EntityType.Category ) && ( m_navBarControl.ActiveGroup != m_navBarGroupCategory ) )
            {
                m_navBarGroupCategory.Expanded = true;
                m_navBarGroupCategory.SelectedLink = m_navBarGroupCategory.ItemLinks[0];
            }
            else if ( ( selectedTabPageChangedArgs.Type == EntityType.Project ) && ( m_navBarControl.ActiveGroup != m_navBarGroupProject ) )
            {
                m_navBarGroupProject.Expanded = true;
                m_navBarGroupProject.SelectedLink = m_navBarGroupProject.ItemLinks[0];
            }

            return null;
        }

        #endregion

        #region Entity Name

        /// <summary>
        /// On Entity Name Changed
        /// </summary>
        private System.EventArgs OnEntityNameChanged( object key, object sender, System.EventArgs e )
        {
            // The chained assignment gives each new-entity button the same text for hint and
            // caption, built from the singular entity name.
            m_barButtonItemNewCategory.Hint = m_barButtonItemNewCategory.Caption = string.Format( LanguageService.GetString( "Common.Button.NewEntity" ), EntityName.BusinessEntityCategoryNameSingle );
            m_barButtonItemNewCompany.Hint = m_barButtonItemNewCompany.Caption = string.Format( LanguageService.GetString( "Common.Button.NewEntity" ), EntityName.BusinessEntityCompanyNameSingle );
            m_barButtonItemNewContact.Hint = m_barButtonItemNewContact.Caption = string.Format( LanguageService.GetString( "Common.Button.NewEntity" ), EntityName.BusinessEntityContactNameSingle );
            m_barButtonItemNewProject.Hint = m_barButtonItemNewProject.Caption = string.Format( LanguageService.GetString( "Common.Button.NewEntity" ), EntityName.BusinessEntityProjectNameSingle );

            // Each group and its matching item get the same entity name, so both show identical
            // text after a rename.
            m_navBarGroupContact.Caption = EntityName.BusinessEntityContactName;
            m_navBarItemContact.Caption = EntityName.BusinessEntityContactName;
            m_navBarGroupCompany.Caption = EntityName.BusinessEntityCompanyName;
            m_navBarItemCompany.Caption = EntityName.BusinessEntityCompanyName;
            m_navBarGroupCategory.Caption = EntityName.BusinessEntityCategoryName;
            m_navBarItemCategory.Caption = EntityName.BusinessEntityCategoryName;
            m_navBarGroupProject.Caption = EntityName.BusinessEntityProjectName;
            m_navBarItemProject.Caption = EntityName.BusinessEntityProjectName;
            return null;
        }

        #endregion

        #region Login / Connection Status

        /// <summary>
        /// On Relogin Detected
        /// </summary>
        private System.EventArgs OnReloginDetected( object key, object sender, System.EventArgs e )
        {
            DialogResult result;
            // A fresh dialog is created on every call and disposed when the using block ends; the
            // result is copied out first so it can be checked after disposal.
            using ( FrmReconnect frmResult = new FrmReconnect() )
            {
                // e may be null, in which case no login record is passed to the dialog; a non-null
                // e must be ReloginArgs.
                if ( e != null )
                {
                    ReloginArgs reloginArgs = ( ReloginArgs )e;
                    frmResult.ClientLoginRecord = reloginArgs.ClientLoginRecord;
                }
                result = frmResult.ShowDialog( this );
            }
            // Cancel sets m_ifExitWithoutPrompt before calling Close, so the flag is already set
            // when the closing logic runs; any other result keeps the window open.
            if ( result == DialogResult.Cancel )
            {
                m_ifExitWithoutPrompt = true;
                Close();
            }
            return null;
        }

        /// <summary>
        /// On Connection Status
        /// </summary>
        private System.EventArgs OnConnectionStatus( object key, object sender, System.EventArgs e )
        {
            ConnectionStatusEventArgs connectionStatusEventArgs = ( ConnectionStatusEventArgs )e;
            // The license is fetched again only after a reconnect, and only when no license or no
            // product name is held.
            if ( connectionStatusEventArgs.Connected == ConnectionStatus.Reconnected )
            {
                if ( Global.Global.ClientUserLicense == null || Global.Global.ClientUserLicense.ProductName == null )
                {
                    try
                    {
                        string securityTransaction = Global.Global.CurrentConnection.ConnectionBaseUrl;
                        // The URL keeps the base up to and including its last slash and appends
                        // userLicense.rem, so a base ending in /app/login.rem becomes
                        // .../app/userLicense.rem; with no slash LastIndexOf gives -1, plus one is
                        // 0, and the URL is just userLicense.rem.
                        string url = securityTransaction.Substring( 0, securityTransaction.LastIndexOf( "/" ) + 1 ) + "userLicense.rem";
                        // Activator.GetObject only builds a remoting proxy for IUserLicense at
                        // that URL; the GetUserLicense call is what reaches the server.
                        IUserLicense remoteObj = ( IUserLicense )Activator.GetObject( typeof( IUserLicense ), url );
                        Global.Global.ClientUserLicense = remoteObj.GetUserLicense( Global.Global.LoginUserId );
                    }
                    catch ( Exception ex )
                    {
                        // Failures are logged and the handler goes on, so the connection status is
                        // still displayed when the license could not be loaded.
                        m_logger.Error( "Error on get license when reconnecting.", ex );
                    }
                }
            }

            DisplayConnectionStatus( connectionStatusEventArgs.Connected, connectionStatusEventArgs.Message );

            return null;
        }

        #endregion

        #region Module

        /// <summary>
        /// On Module Created
        /// </summary>
        private System.EventArgs OnModuleCreated( object key, object sender, System.EventArgs e )
        {
            ModuleCreatedEventArgs moduleCreatedEventArgs = ( ModuleCreatedEventArgs )e;
            // OnLineStatus is subscribed to the line status event once the line manager module
            // reports its creation; other module names are ignored.
            if ( moduleCreatedEventArgs.Name == "Phone.LineManager.Modules.LineManager" ) PELDEBEX.Client.Framework.Events.AddSupportedEvent( "Phone.LineManager.Modules.LineManager", "Phone.LineManager.EventKeys.LineStatusChanged", OnLineStatus );

            return null;
        }

        /// <summary>
        /// On Line Status
        /// </summary>
        private System.EventArgs OnLineStatus( object key, object sender, System.EventArgs e )
        {
            PELDEBEX.Client.Framework.Phone.LineManager.EventArgs.LineStatusArgs lineStatusArgs = ( PELDEBEX.Client.Framework.Phone.LineManager.EventArgs.LineStatusArgs )e;
            // When the line is enabled both phone buttons show; when disabled both are hidden, and
            // the phone button's Enabled and Caption keep their last values.
            if ( lineStatusArgs.IfEnabled )
            {
                m_barButtonItemNewPhoneCall.Visibility = BarItemVisibility.Always;
                m_barButtonItemPhone.Visibility = BarItemVisibility.Always;
                // The phone button is enabled and captioned with the account only while connected,
                // and left blank otherwise.
                m_barButtonItemPhone.Enabled = lineStatusArgs.IfConnected;
                m_barButtonItemPhone.Caption = lineStatusArgs.IfConnected ? lineStatusArgs.Account : string.Empty;
            }
            else
            {
                m_barButtonItemNewPhoneCall.Visibility = BarItemVisibility.Never;
                m_barButtonItemPhone.Visibility = BarItemVisibility.Never;
            }

            return null;
        }
        #endregion

        #region Account Sync
        private System.EventArgs OnAccountSyncChanged( object key, object sender, System.EventArgs e )
        {
            AccountSyncChangedArgs _acctSyncChgArgs = ( AccountSyncChangedArgs )e;
            SetSyncMenu( _acctSyncChgArgs.Account );

            return null;
        }
        private void SetSyncMenu( PELDEBEX.ServerCluster.Module.AccountBase account )
        {
            // The offline item is hidden on every call, so whether the sync submenu, group and log
            // appear depends only on whether account is null.
            m_barButtonItemSyncOffline.Visibility = BarItemVisibility.Never;

            if ( account == null )
                m_barButtonItemSyncOutlook.Visibility = BarItemVisibility.Never;
            else
                m_barButtonItemSyncOutlook.Visibility = BarItemVisibility.Always;


            // When both items are hidden, the sync submenu, ribbon group and log button are hidden
            // together; if either shows, all three show.
            if ( m_barButtonItemSyncOutlook.Visibility == BarItemVisibility.Never && m_barButtonItemSyncOffline.Visibility == BarItemVisibility.Never )
            {
                m_barSubItemSync.Visibility = BarItemVisibility.Never;
                m_ribbonPageGroupSync.Visible = false;
                m_barButtonItemSyncLog.Visibility = BarItemVisibility.Never;
            }
            else
            {
                m_barSubItemSync.Visibility = BarItemVisibility.Always;
                m_ribbonPageGroupSync.Visible = true;
                m_barButtonItemSyncLog.Visibility = BarItemVisibility.Always;
            }
        }

        private System.EventArgs OnAccountSyncStart( object key, object sender, System.EventArgs e )
        {
            // The sender is kept as the running sync module until OnAccountSyncDone clears it; it
            // must implement IModule or the cast throws.
            m_modSyncCurrent = ( IModule )sender;

            AccountSyncStartArgs args = ( AccountSyncStartArgs )e;
            m_barButtonItemSyncLog.Caption = args.Message;
            FrmSyncLog.Instance.AddMessage( args.Message );

            // The progress bar and cancel button appear at start and stay visible through progress
            // and exception events until OnAccountSyncDone hides them.
            m_barEditItemSyncProgress.Visibility = m_barButtonItemSyncCancel.Visibility = BarItemVisibility.Always;
            m_barButtonItemSyncCancel.Enabled = true;

            return null;
        }
        private System.EventArgs OnAccountSyncProgress( object key, object sender, System.EventArgs e )
        {
            AccountSyncProgressArgs args = ( AccountSyncProgressArgs )e;
            // The range is reset on every progress event, so Total may change between events;
            // Total 200 with Current 50 shows the bar a quarter full.
            m_repositoryItemSyncProgress.Minimum = 0;
            m_repositoryItemSyncProgress.Maximum = args.Total;

            m_barEditItemSyncProgress.EditValue = args.Current;

            // Unlike start and done, the caption here is fixed text and the event's message goes
            // only to the sync log.
            m_barButtonItemSyncLog.Caption = "Syncing:";

            FrmSyncLog.Instance.AddMessage( args.Message );

            return null;
        }
        private System.EventArgs OnAccountSyncException( object key, object sender, System.EventArgs e )
        {
            AccountSyncExceptionArgs args = ( AccountSyncExceptionArgs )e;
            // An exception changes only the caption and the log; m_modSyncCurrent, the progress
            // bar and the cancel button stay as they were.
            m_barButtonItemSyncLog.Caption = "Error in sync!";

            FrmSyncLog.Instance.AddMessage( args.Message );

            return null;
        }
        private System.EventArgs OnAccountSyncDone( object key, object sender, System.EventArgs e )
        {
            AccountSyncDoneArgs args = ( AccountSyncDoneArgs )e;

            m_barEditItemSyncProgress.Visibility = m_barButtonItemSyncCancel.Visibility = BarItemVisibility.Never;

            m_barButtonItemSyncLog.Caption = args.Message;

            FrmSyncLog.Instance.AddMessage( args.Message );

            // Clearing the reference marks that no sync module is running.
            m_modSyncCurrent = null;

            return null;
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Handles the KeyDown event of the m_searchTextEdit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
        private void m_searchTextEdit_KeyDown( object sender, KeyEventArgs e )
        {
            // Only the Return key starts a search; every other key leaves the form untouched.
            if ( e.KeyCode != Keys.Return ) return;
            // The search group is opened and its first link selected before the search runs, which
            // needs at least one link in that group.
            if ( !m_navBarGroupSearch.Expanded )
            {
                m_navBarGroupSearch.Expanded = true;
                m_navBarGroupSearch.SelectedLink = m_navBarGroupSearch.ItemLinks[0];
            }
            // The search runs only when the bar's active editor exists and holds a non-empty
            // value, and the text is read from that editor, not from sender.
            if ( m_barEditItemSearch.Manager.ActiveEditor != null && m_barEditItemSearch.Manager.ActiveEditor.EditValue != null && !string.IsNullOrEmpty( ( string )m_barEditItemSearch.Manager.ActiveEditor.EditValue ) )
                Actions.PerformAction( "Search.Modules.SearchManager", "Search.Supportedkeys.Search", this, new Framework.Search.EventArgs.SearchRequestArgs( ( string )m_barEditItemSearch.Manager.ActiveEditor.EditValue ));
        }

        /// <summary>
        /// m_searchTextEdit_ButtonClick.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraEditors.Controls.ButtonPressedEventArgs"/> instance containing the event data.</param>
        private void m_searchTextEdit_ButtonClick( object sender, ButtonPressedEventArgs e )
        {
            // Same steps as the KeyDown handler, run on any editor button press with no key check.
            if ( !m_navBarGroupSearch.Expanded )
            {
                m_navBarGroupSearch.Expanded = true;
                m_navBarGroupSearch.SelectedLink = m_navBarGroupSearch.ItemLinks[0];
            }
            if ( m_barEditItemSearch.Manager.ActiveEditor != null && m_barEditItemSearch.Manager.ActiveEditor.EditValue != null && !string.IsNullOrEmpty( ( string )m_barEditItemSearch.Manager.ActiveEditor.EditValue ) )
                Actions.PerformAction( "Search.Modules.SearchManager", "Search.Supportedkeys.Search", this, new Framework.Search.EventArgs.SearchRequestArgs( ( string )m_barEditItemSearch.Manager.ActiveEditor.EditValue ) );
        }

        private void ShowPreference()
        {
            // Each call creates a new preference module from the collection, passing this form to
            // both CreateModule and ShowUI.
            IModule preferenceModule = ModuleInfoCollection.InstanceOf()["Preference.Modules.frmPreference"].CreateModule( this, true );
            preferenceModule.ShowUI( true, this );
        }

        private void ShowBackgroundManager()
        {
            // The manager is reached through Actions.PerformAction by module and key name, with no
            // argument object.
            Actions.PerformAction( "Background.Modules.BackgroundManager", "Background.SupportedKeys.Show", this, null );
        }

        private void ImportExport()
        {
            // Only delegates to ShowImportWizard.
            ShowImportWizard();
        }

        #endregion

    }
}
