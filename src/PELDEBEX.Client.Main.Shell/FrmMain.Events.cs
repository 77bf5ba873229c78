/*
 * Connects the main shell form to its event sources and handles the power, startup and module
 * events itself. InitializeEvents subscribes form, timer, system power, bar button, nav bar and
 * language events. When the form reports it is fully painted, OnFullyPainted finishes startup: it
 * publishes line status, builds the sync menu, fixes the window placement, starts background
 * threads, closes the startup screen and shows license and SMS status. RegisterHandlers maps named
 * module actions and events to this form's handlers. On suspend and resume the form publishes a
 * NotConnected status through ClientEvent, and on resume it also requests a relogin.
 */
using DevExpress.XtraBars;
using Microsoft.Extensions.Logging;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using PELDEBEX.Client.Access.Cache.Shared;
using PELDEBEX.Client.Access.Event;
using PELDEBEX.Client.Config;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Default.EventArgs;
using PELDEBEX.Client.Framework.Default.Types;
using PELDEBEX.Client.Framework.Phone.LineManager.EventArgs;
using PELDEBEX.Client.Framework.Profile.EventArgs;
using PELDEBEX.Client.Framework.SMS;
using PELDEBEX.Client.Language;
using PELDEBEX.Library.FormLibrary;
using PELDEBEX.ServerCluster.License;
using PELDEBEX.ServerCluster.Module;

namespace PELDEBEX.Client.Main.Shell
{
	public sealed partial class FrmMain : BaseForm
	{
		/// <summary>
		/// Only subscribes. Many controls share one handler, so each handler receives clicks from
		/// several sources and works from the sender and event arguments.
		/// </summary>
		private void InitializeEvents()
		{
			base.FullyPainted += OnFullyPainted;
			base.FormClosing += ConfirmFormClosing;
			base.FormClosed += SaveLayoutOnClosed;
			// Power changes come from two sources, SystemEvents and SystemPowerNotifications, and
			// each handles resume independently through its own handler below.
			SystemEvents.PowerModeChanged += OnPowerModeChanged;
			SystemPowerNotifications.PowerModeChanged += OnPowerNotification;
			refreshTimer.Tick += UpdateClockItems;
			backupTimer.Tick += ShowTrialReminder;
			btnPreferences.ItemClick += NavigationBarItems_ItemClick;
			btnExit.ItemClick += NavigationBarItems_ItemClick;
			btnPhone.ItemClick += NavigationBarItems_ItemClick;
			btnLineSetup.ItemClick += NavigationBarItems_ItemClick;
			btnAbout.ItemClick += NavigationBarItems_ItemClick;
			btnLicense.ItemClick += NavigationBarItems_ItemClick;
			// Every button in barButtons goes to OnBusinessPanelItemClick, while the fixed toolbar
			// buttons around it share NavigationBarItems_ItemClick.
			foreach (BarButtonItem barButton in barButtons)
			{
				barButton.ItemClick += OnBusinessPanelItemClick;
			}
			btnImport.ItemClick += NavigationBarItems_ItemClick;
			btnConsole.ItemClick += NavigationBarItems_ItemClick;
			btnBackgroundManager.ItemClick += NavigationBarItems_ItemClick;
			btnClipboard.ItemClick += NavigationBarItems_ItemClick;
			btnProfile.ItemClick += NavigationBarItems_ItemClick;
			btnBandwidthTest.ItemClick += NavigationBarItems_ItemClick;
			btnSyncOutlook.ItemClick += NavigationBarItems_ItemClick;
			btnSyncQuickBooks.ItemClick += NavigationBarItems_ItemClick;
			btnAdvancedSearch.ItemClick += NavigationBarItems_ItemClick;
			btnAddGadgets.ItemClick += NavigationBarItems_ItemClick;
			// This toggle button uses DownChanged rather than ItemClick, so the shared handler
			// runs whenever its pressed state changes, both pressing and releasing.
			btnEditGadgets.DownChanged += NavigationBarItems_ItemClick;
			btnSyncLog.ItemClick += NavigationBarItems_ItemClick;
			btnCancelSync.ItemClick += NavigationBarItems_ItemClick;
			btnQuickBooksSyncLog.ItemClick += NavigationBarItems_ItemClick;
			btnCancelQuickBooksSync.ItemClick += NavigationBarItems_ItemClick;
			btnPostureDoc.ItemClick += NavigationBarItems_ItemClick;
			btnGettingStarted.ItemClick += NavigationBarItems_ItemClick;
			btnKnowledgeBase.ItemClick += NavigationBarItems_ItemClick;
			btnReleaseHistory.ItemClick += NavigationBarItems_ItemClick;
			btnOnlineGuides.ItemClick += NavigationBarItems_ItemClick;
			btnRemoteSupport.ItemClick += NavigationBarItems_ItemClick;
			btnFeedback.ItemClick += NavigationBarItems_ItemClick;
			btnImportPortfolio.ItemClick += NavigationBarItems_ItemClick;
			btnImportCategories.ItemClick += NavigationBarItems_ItemClick;
			btnImportExportAll.ItemClick += NavigationBarItems_ItemClick;
			btnBuy.ItemClick += NavigationBarItems_ItemClick;
			searchEditRepository.KeyDown += OnSearchKeyDown;
			searchEditRepository.ButtonClick += OnSearchButtonPressed;
			// Every navigation bar link, including the eleven report items, routes to
			// OnNavBarLinkClicked.
			TiledViewItem.LinkClicked += OnNavBarLinkClicked;
			MergedViewItem.LinkClicked += OnNavBarLinkClicked;
			ContactItem.LinkClicked += OnNavBarLinkClicked;
			CompaniesListItem.LinkClicked += OnNavBarLinkClicked;
			CategoriesListItem.LinkClicked += OnNavBarLinkClicked;
			ProjectItem.LinkClicked += OnNavBarLinkClicked;
			EmailItem.LinkClicked += OnNavBarLinkClicked;
			DocumentsListItem.LinkClicked += OnNavBarLinkClicked;
			RosterItem.LinkClicked += OnNavBarLinkClicked;
			InvoiceItem.LinkClicked += OnNavBarLinkClicked;
			WaybillItem.LinkClicked += OnNavBarLinkClicked;
			TicketItem.LinkClicked += OnNavBarLinkClicked;
			PurchaseOrderItem.LinkClicked += OnNavBarLinkClicked;
			m_navBarItemCalendar.LinkClicked += OnNavBarLinkClicked;
			NotesItem.LinkClicked += OnNavBarLinkClicked;
			PhonesItem.LinkClicked += OnNavBarLinkClicked;
			MapItem.LinkClicked += OnNavBarLinkClicked;
			ScanDocumentsItem.LinkClicked += OnNavBarLinkClicked;
			SearchFormItem.LinkClicked += OnNavBarLinkClicked;
			ReportItem1.LinkClicked += OnNavBarLinkClicked;
			ReportItem2.LinkClicked += OnNavBarLinkClicked;
			ReportItem3.LinkClicked += OnNavBarLinkClicked;
			ReportItem4.LinkClicked += OnNavBarLinkClicked;
			ReportItem5.LinkClicked += OnNavBarLinkClicked;
			ReportItem6.LinkClicked += OnNavBarLinkClicked;
			ReportItem7.LinkClicked += OnNavBarLinkClicked;
			ReportItem8.LinkClicked += OnNavBarLinkClicked;
			ReportItem9.LinkClicked += OnNavBarLinkClicked;
			ReportItem10.LinkClicked += OnNavBarLinkClicked;
			DepotItem.LinkClicked += OnNavBarLinkClicked;
			MyComputerItem.LinkClicked += OnNavBarLinkClicked;
			TaskItem.LinkClicked += OnNavBarLinkClicked;
			BulkEmailItem.LinkClicked += OnNavBarLinkClicked;
			OpportunityItem.LinkClicked += OnNavBarLinkClicked;
			WordPressSyncItem.LinkClicked += OnNavBarLinkClicked;
			SavedSearchPluralItem.LinkClicked += OnNavBarLinkClicked;
			SmsItem.LinkClicked += OnNavBarLinkClicked;
			ReportItem11.LinkClicked += OnNavBarLinkClicked;
			// Switching nav bar groups is handled separately from clicking a link inside a group.
			m_navBarControl.ActiveGroupChanged += OnNavBarGroupClicked;
			LanguageService.LanguageChanged += OnLanguageChanged;
		}

		/// <summary>
		/// Suspend only publishes a NotConnected status. Resume publishes the same status with a
		/// reconnect message and then starts a relogin. Other modes are only logged.
		/// </summary>
		private void OnPowerModeChanged(object sender, PowerModeChangedEventArgs e)
		{
			logger.LogInformation("Power mode changed: {Mode}", e.Mode);
			if (e.Mode == PowerModes.Resume)
			{
				logger.LogInformation("Triggering reconnect on system resume...");
				ConnectionStatusEventArgs arg = new ConnectionStatusEventArgs(ConnectionStatus.NotConnected, "Reconnecting to your database...");
				ClientEvent.Instance.RaiseConnectionStatus(this, arg);
				// Sender and event arguments are null here. The handler is called directly with no
				// Invoke, unlike in OnPowerNotification.
				OnReloginRequested(null, this, null);
			}
			else if (e.Mode == PowerModes.Suspend)
			{
				logger.LogInformation("Triggering disconnect on system suspend...");
				ConnectionStatusEventArgs arg2 = new ConnectionStatusEventArgs(ConnectionStatus.NotConnected, "Disconnecting to your database...");
				ClientEvent.Instance.RaiseConnectionStatus(this, arg2);
			}
		}

		/// <summary>
		/// Only the automatic-resume broadcast triggers a reconnect; every other broadcast type is
		/// just logged.
		/// </summary>
		private void OnPowerNotification(object sender, PowerNotificationArgs e)
		{
			logger.LogInformation("Power notification received: {Mode}", e.Mode);
			if (e.Mode == PowerBroadcastType.PBT_APMRESUMEAUTOMATIC)
			{
				logger.LogInformation("Triggering reconnect on system resume...");
				ConnectionStatusEventArgs arg = new ConnectionStatusEventArgs(ConnectionStatus.NotConnected, "Reconnecting to your database...");
				ClientEvent.Instance.RaiseConnectionStatus(this, arg);
				// The notification can arrive on a thread other than the UI thread. Invoke runs
				// the relogin on the form's thread and blocks until it returns.
				if (InvokeRequired)
				{
					Invoke(new Action(() => OnReloginRequested(null, this, null)));
				}
				else
				{
					OnReloginRequested(null, this, null);
				}
			}
		}

		private void OnFullyPainted(object sender, EventArgs e)
		{
			// Publishes the current line state by calling the same handler that RegisterHandlers
			// binds to "LineUserClicked", passing that event name as the first argument.
			OnLineStatusChanged("LineUserClicked", this, new LineStatusArgs(Global.Global.IfLineEnabled, Global.Global.IfLineConnected, Global.Global.LineAccount));
			// Collects the configured sync accounts in a fixed order for UpdateSyncMenu: Outlook,
			// QuickBooks Online, QuickBooks Desktop, then each Microsoft 365 account and each
			// Google account.
			IList<AccountBase> list = new List<AccountBase>();
			if (Global.Global.OutlookSyncAccount != null)
			{
				list.Add(Global.Global.OutlookSyncAccount);
			}
			if (Global.Global.QuickBooksOnlineAccount != null)
			{
				// An expired refresh token, compared in UTC, shows a warning and then opens the
				// QuickBooks Online module to add the account again. The expired account is still
				// added to the list below.
				if (Global.Global.QuickBooksOnlineAccount.Token.RefreshTokenExpireDateTime < DateTime.UtcNow)
				{
					PELDEBEXMessageBox.Show(LanguageService.GetString("QBO_MSG_TOKENEXPIRE"), LanguageService.GetString("COM_TXT_INFORMATION"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					try
					{
						string moduleName = "QuickBooksOnlineAccount.QuickBooksOnlineAccount.Modules.QuickBooksOnlineModule";
						// Reuses the module's primary instance if one exists, otherwise creates
						// one. The null-conditional calls skip the UI when no module results. Any
						// exception, such as a failed lookup, is logged and startup continues.
						IModule module = ModuleInfoCollection.InstanceOf()[moduleName].PrimaryModule ?? ModuleInfoCollection.InstanceOf()[moduleName].CreateModule(true);
						module?.ShowUI(false, null, true);
						module?.PerformAction("StartAdd", this, new AccountEventArgs(AccountTemplateType.QuickBooksOnline));
					}
					catch (Exception ex)
					{
						logger.LogError(ex, "Failed to get QBO Module.");
					}
				}
				list.Add(Global.Global.QuickBooksOnlineAccount);
			}
			if (Global.Global.QuickBooksDesktopAccount != null)
			{
				list.Add(Global.Global.QuickBooksDesktopAccount);
			}
			foreach (Microsoft365Account item in Global.Global.Microsoft365Accounts)
			{
				list.Add(item);
			}
			foreach (GoogleAccount googleAccount in Global.Global.GoogleAccounts)
			{
				list.Add(googleAccount);
			}
			UpdateSyncMenu(list);
			// Resets a window placed off the top or left edge or with no size. For example, a
			// saved location of (-1920, 0) from a monitor left of the primary one becomes (0, 0),
			// and the size becomes the primary screen's working area.
			if (base.Location.X < 0 || base.Location.Y < 0 || base.Width <= 0 || base.Height <= 0)
			{
				base.Location = new Point(0, 0);
				base.Size = Screen.PrimaryScreen.WorkingArea.Size;
			}
			// FinishLoading runs on a background thread so it does not hold up the UI, and
			// IsBackground keeps it from keeping the process alive at exit.
			new Thread((ThreadStart)FinishLoading)
			{
				Name = "CheckLicensserVersion",
				IsBackground = true
			}.Start();
			StartStaThread();
			// The startup screen is closed only after the background threads have been started,
			// and its global reference is cleared so it is not reused.
			PELDEBEX.Client.Login.Startup.Login.CloseFrmStartup();
			Global.Global.FrmStartup = null;
			if (!Welcome.InstanceOf().IfHideOnStartup)
			{
				ShowGettingStarted();
			}
			// Partial license warnings appear only to users with system configuration permission.
			// The missing license count is formatted into the message and the product name into
			// the caption.
			if (PermissionDB.AllowSystemConfig() && Global.Global.ClientUserLicense.IsPartialBackupLicense)
			{
				string text = $"{string.Format(LanguageService.GetString("LIC_BACKUPLIC_PARTIAL_MSG"), Global.Global.ClientUserLicense.MissingBackupLicense)}";
				string caption = $"{string.Format(LanguageService.GetString("LIC_BACKUPLIC_PARTIAL_TXT"), LanguageService.ProductName)}";
				PELDEBEXMessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			if (PermissionDB.AllowSystemConfig() && Global.Global.ClientUserLicense.IsPartialCallRecordingLicense)
			{
				string text2 = $"{string.Format(LanguageService.GetString("LIC_PHONELIC_PARTIAL_MSG"), Global.Global.ClientUserLicense.MissingCallRecordingLicense)}";
				string caption2 = $"{string.Format(LanguageService.GetString("LIC_PHONELIC_PARTIAL_TXT"), LanguageService.ProductName)}";
				PELDEBEXMessageBox.Show(text2, caption2, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			if (Global.Global.IsEnabled(ClientFeatureType.SMS))
			{
				IModule module2 = ModuleInfoCollection.InstanceOf()["Sms.Sms.Modules.Sms"].CreateModule(true);
				// If the module returns anything other than SMSStatusEventArgs, a status built
				// from 0 is used. The result goes to the same handler that RegisterHandlers binds
				// to "GetSmsStatusDone".
				SMSStatusEventArgs e2 = module2.PerformAction("GetSmsStatus", this, EventArgs.Empty) as SMSStatusEventArgs ?? new SMSStatusEventArgs(0);
				OnSmsStatusChanged("GetSmsStatusDone", module2, e2);
			}
		}

		/// <summary>
		/// ShowEditorOffscreen runs on its own background thread set to STA before Start, as
		/// Windows Forms components require a single-threaded apartment.
		/// </summary>
		private void StartStaThread()
		{
			Thread thread = new Thread(ShowEditorOffscreen);
			thread.IsBackground = true;
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
		}

		/// <summary>
		/// Calls the base registration first, then binds actions handled by this form, events from
		/// currentModule, and events from the default module to this form's handlers by name.
		/// </summary>
		public override void RegisterHandlers()
		{
			base.RegisterHandlers();
			AddSupportedAction("GetDocumentsGrid", ApplyLookAndFeel, false);
			AddSupportedAction("DoubleClick", OnShowNavBarItem, false);
			currentModule.AddSupportedEvent("ChangedDefaultBillingCompany", OnItemStateChanged, false);
			currentModule.AddSupportedEvent("Done", OnSelectedTabPageChanged, false);
			ModuleInfoCollection.DefaultModule.AddSupportedEvent("ConnectionStatusChanged", OnReloginRequested, false);
			ModuleInfoCollection.DefaultModule.AddSupportedEvent("NotificationAlert", OnConnectionStatusChanged, false);
			ModuleInfoCollection.DefaultModule.AddSupportedEvent("NetworkConnectionChanged", OnModuleCreated, false);
			ModuleInfoCollection.DefaultModule.AddSupportedEvent("Logout_SetStatus", OnLicenseUpdated, false);
			ModuleInfoCollection.DefaultModule.AddSupportedEvent("Logout_RestartClent", OnBackupStatusUpdated, false);
			ModuleInfoCollection.DefaultModule.AddSupportedEvent("Logout_CheckUpdate", OnNewVersionAvailable, false);
			ModuleInfoCollection.DefaultModule.AddSupportedEvent("Logout_CheckUpdateResult", OnSynchronizeCalendar, false);
			ModuleInfoCollection.DefaultModule.AddSupportedEvent("Logout_InitOutlookCategories", OnAccountsChanged, false);
			ModuleInfoCollection.DefaultModule.AddSupportedEvent("Step_Start", OnAccountSyncStarted, false);
			ModuleInfoCollection.DefaultModule.AddSupportedEvent("Step_Success", OnAccountSyncProgress, false);
			ModuleInfoCollection.DefaultModule.AddSupportedEvent("Step_Failed", OnAccountSyncFailed, false);
			ModuleInfoCollection.DefaultModule.AddSupportedEvent("Step_ReconnectDone", OnAccountSyncDone, false);
			ModuleInfoCollection.DefaultModule.AddSupportedEvent("NotificationCountUpdated", OnFlashWindowRequested, false);
			// Unlike the others, this binding goes through the framework's Events registry under
			// the "GetGroupClickEvent" group rather than through a module.
			PELDEBEX.Client.Framework.Events.AddSupportedEvent("GetGroupClickEvent", "LineUserClicked", OnLineStatusChanged);
			ModuleInfoCollection.DefaultModule.AddSupportedEvent("GetSmsStatusDone", OnSmsStatusChanged, false);
			ModuleInfoCollection.DefaultModule.AddSupportedEvent("GetDocumentCount", ShowTaskReminders, false);
			ModuleInfoCollection.DefaultModule.AddSupportedEvent("CreateMergeScanDocumentDone", ShowOpportunityReminders, false);
		}
	}
}
