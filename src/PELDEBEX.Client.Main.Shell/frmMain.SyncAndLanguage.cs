/*
 * Wires the main window's ribbon and navigation commands to modules and refreshes its captions
 * when the language changes. Most commands fetch a module, either through NavModules.LoadControl
 * or from ModuleInfoCollection (reusing the primary instance or creating one), and then call
 * PerformAction with a string key. The Outlook and offline sync commands share the
 * Global.IsSyncing flag, so only one of them can start a sync at a time. SyncCancel reads
 * m_modSyncCurrent to decide which cancel key to send. Language changes arrive from
 * LanguageService, are moved onto the UI thread, and then rewrite the navigation bar, ribbon and
 * status bar text.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraNavBar;

using log4net;

using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Framework.Dashboard.EventArgs;
using PELDEBEX.Client.Framework.Default.EventArgs;
using PELDEBEX.Client.Global;
using PELDEBEX.Client.Login.Service;
using PELDEBEX.Library.FormLibrary;
using PELDEBEX.ServerCluster.Client;
using PELDEBEX.ServerCluster.Opportunity;


namespace PELDEBEX.Client.Main.Shell
{
	public sealed partial class frmMain : BaseForm
	{
		/// <summary>
		/// Logger named after the declaring type, found through reflection so the type name is not
		/// written out by hand.
		/// </summary>
		private static readonly ILog m_logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		private void ShowBulkEmails()
		{
			// The module must be loaded before the action is sent, because PerformAction is called
			// on the instance this returns.
			IModule module = NavModules.LoadControl("Email.LogPanel.Modules.ctrlBulkEmailLog");

			module.PerformAction("Email.BulkEmailLogPanel.SupportedKeys.Load", this, null);
		}

		private void ShowMyComputer()
		{
			IModule module = NavModules.LoadControl("Documents.FileExplorer.Modules.ctrlFileExplorer");

			// Two actions in a row on the same explorer instance: first switch it to local files,
			// then show its folder pane.
			module.PerformAction("Documents.FileExplorer.SupportedKeys.ShowLocalFiles", this, null);
			module.PerformAction("Documents.FileExplorer.SupportedKeys.ShowFolders", this, null);
		}

		private void AddGadgets()
		{
			ModuleInfo info = ModuleInfoCollection.InstanceOf()["Dashboard.Modules.AddGadgets"];

			IModule module = info.PrimaryModule;

			// Reuses the module's primary instance if it has one, so repeated clicks do not keep
			// creating new gadget dialogs.
			if (module == null)
				module = info.CreateModule(true);

			module.ShowUI(true, this);
		}

		private void EditGadgets()
		{
			IModule module = NavModules.LoadControl("Dashboard.Modules.Dashboard");

			// The edit-gadgets button acts as a toggle, and its Down state is passed as the target
			// mode. Down true switches the dashboard into edit mode; false switches it back.
			module.PerformAction("Dashboard.SupportedKeys.SwitchEditMode", this, new SwitchEditModeEventArgs(m_barButtonItemEditGadgets.Down));
		}

		private void SyncLog()
		{
			// The log window is a single shared instance, and Show is only called while it is
			// hidden. A click while it is open does nothing.
			if (!FrmSyncLog.Instance.Visible)
				FrmSyncLog.Instance.Show(this);
		}

		private void SyncCancel()
		{
			// Disables the cancel button first, even when no sync is running, so a second click
			// cannot send another cancel.
			m_barButtonItemSyncCancel.Enabled = false;

			if (m_modSyncCurrent == null)
				return;

			// The cancel key depends on which sync module is running, found by its registered
			// name. For any other module name, no action is sent and the only effect is the
			// disabled button.
			if (m_modSyncCurrent.ModuleInfo.Name == "Offline.Modules.OfflineSync")
				m_modSyncCurrent.PerformAction("Offline.SupportedKeys.Cancel", this, null);
			else if (m_modSyncCurrent.ModuleInfo.Name == "Outlook.Modules.OutlookSync")
				m_modSyncCurrent.PerformAction("Outlook.SupportedKeys.Cancel", this, null);
		}

		private void SyncOutlook()
		{
			// Global.IsSyncing is shared with SyncOffline. While any sync is flagged, this shows a
			// notice and starts nothing.
			if(Global.Global.IsSyncing)
			{
				PELDEBEXMessageBox.Show(this, "Another sync is currently in progress, please try again later.", "Busy", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			ModuleInfo info = ModuleInfoCollection.InstanceOf()["Outlook.Modules.OutlookSync"];

			IModule module = info.PrimaryModule;

			if (module == null)
				module = info.CreateModule(true);

			// Starts the Outlook sync on the existing or newly created module instance.
			module.PerformAction("Outlook.SupportedKeys.SyncNow", this, null);
		}

		private void SyncOffline()
		{
			// Same single-sync guard as SyncOutlook. An offline sync cannot start while an Outlook
			// sync is flagged, and the reverse also holds.
			if(Global.Global.IsSyncing)
			{
				PELDEBEXMessageBox.Show(this, "Another sync is currently in progress, please try again later.", "Busy", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			ModuleInfo info = ModuleInfoCollection.InstanceOf()["Offline.Modules.OfflineSync"];

			IModule module = info.PrimaryModule;

			if (module == null)
				module = info.CreateModule(true);

			module.PerformAction("Offline.SupportedKeys.SyncNow", this, null);
		}

		/// <summary>
		/// Parameterless delegate that lets ChangeUILanguage be queued through BeginInvoke.
		/// </summary>
		private delegate void ChangeUILanguageDlg();

		private void LanguageService_OnLanguageChanged(object sender, string newLanguage)
		{
			// The event can be raised off the UI thread. BeginInvoke queues the update on the
			// form's thread and returns without waiting; on the UI thread the update runs at once.
			if (InvokeRequired)
			{
				this.BeginInvoke(new ChangeUILanguageDlg(ChangeUILanguage));
			}
			else
			{
				ChangeUILanguage();
			}
		}

		private void ChangeUILanguage()
		{
			// With the language service disabled, all captions keep their current text.
			if (!Language.LanguageService.Enabled)
			{
				return;
			}

			// Refreshes the navigation bar, ribbon menu, status bar user and connection status, in
			// that order.
			SetNavBarCaption();
			SetMenuCaption();
			DisplayStatusBarUser();
			// Passes the current connection state, so the status text is rebuilt in the new
			// language without waiting for a connection event.
			DisplayConnectionStatus(Access.Event.ClientEvent.Instance.IfConnected, null);

		}

		private void SetNavBarCaption()
		{
			m_navBarGroupMain.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.NavBar.Group.Dashboard");
			m_navBarItemDashboard.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.NavBar.Item.Dashboard");

			// The contact, company, category and project entries use the configured entity names,
			// not language strings. Their text follows configuration and does not change with the
			// language.
			m_navBarGroupContact.Caption = Config.EntityName.BusinessEntityContactName;
			m_navBarItemContact.Caption = Config.EntityName.BusinessEntityContactName;

			m_navBarGroupCompany.Caption = Config.EntityName.BusinessEntityCompanyName;
			m_navBarItemCompany.Caption = Config.EntityName.BusinessEntityCompanyName;

			m_navBarGroupCategory.Caption = Config.EntityName.BusinessEntityCategoryName;
			m_navBarItemCategory.Caption = Config.EntityName.BusinessEntityCategoryName;

			m_navBarGroupProject.Caption = Config.EntityName.BusinessEntityProjectName;
			m_navBarItemProject.Caption = Config.EntityName.BusinessEntityProjectName;

			m_navBarGroupEmail.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.NavBar.Group.Email");
			m_navBarItemEmail.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.NavBar.Item.Email");

			m_navBarGroupCalendar.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.NavBar.Group.Calendar");
			m_navBarItemCalendar.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.NavBar.Item.Calendar");

			m_navBarGroupNote.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.NavBar.Group.Note");
			m_navBarItemNote.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.NavBar.Item.Note");

			m_navBarGroupPhone.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.NavBar.Group.Phone");
			m_navBarItemPhone.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.NavBar.Item.Phone");

			m_navBarGroupRecording.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.NavBar.Group.Recording");
			m_navBarItemRecording.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.NavBar.Item.Recording");

			m_navBarGroupFax.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.NavBar.Group.Fax");
			m_navBarItemFax.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.NavBar.Item.Fax");

			m_navBarGroupMap.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.NavBar.Group.Map");
			m_navBarItemMap.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.NavBar.Item.Map");

			m_navBarGroupScan.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.NavBar.Group.Scan");
			// The scan group holds two items, so it needs two item captions.
			m_navBarItemScanDocument.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.NavBar.Item.ScanDocument");
			m_navBarItemScanBusinessCard.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.NavBar.Item.ScanBusinessCard");

			m_navBarGroupSearch.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.NavBar.Group.Search");
			m_navBarItemSearch.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.NavBar.Item.Search");

			m_navBarGroupEventLog.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.NavBar.Group.EventLog");
			m_navBarItemEventLog.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.NavBar.Item.EventLog");

			m_navBarGroupTask.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.NavBar.Group.Task");
			m_navBarItemTask.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.NavBar.Item.Task");
		}

		private void SetMenuCaption()
		{
			// Only this ribbon page group's text is set here; other groups keep their designer
			// text.
			m_ribbonPageGroupEdit.Text = Language.LanguageService.GetString("Form.Main.Shell.frmMain.Menu.Edit");

			m_barButtonItemImportExport.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.Menu.File.ImportExport");
			m_barButtonItemExit.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.Menu.File.Exit");

			// Hint and Caption get the same text through chained assignment. The shared
			// "Common.Button.NewEntity" pattern is filled with the entity's singular name. For
			// example, a pattern "New {0}" with the name "Contact" gives "New Contact".
			m_barButtonItemNewCategory.Hint = m_barButtonItemNewCategory.Caption = string.Format(Language.LanguageService.GetString("Common.Button.NewEntity"), Config.EntityName.BusinessEntityCategoryNameSingle);

			m_barButtonItemNewCompany.Hint = m_barButtonItemNewCompany.Caption = string.Format(Language.LanguageService.GetString("Common.Button.NewEntity"), Config.EntityName.BusinessEntityCompanyNameSingle);

			m_barButtonItemNewContact.Hint = m_barButtonItemNewContact.Caption = string.Format(Language.LanguageService.GetString("Common.Button.NewEntity"), Config.EntityName.BusinessEntityContactNameSingle);

			m_barButtonItemNewProject.Hint = m_barButtonItemNewProject.Caption = string.Format(Language.LanguageService.GetString("Common.Button.NewEntity"), Config.EntityName.BusinessEntityProjectNameSingle);

			// For entities with no configured name, the {0} value is itself a language string, so
			// both parts follow the current language.
			m_barButtonItemNewEmail.Hint = m_barButtonItemNewEmail.Caption = string.Format(Language.LanguageService.GetString("Common.Button.NewEntity"), Language.LanguageService.GetString("Common.Entity.Email"));

			m_barButtonItemNewBulkEmail.Hint = m_barButtonItemNewBulkEmail.Caption = string.Format(Language.LanguageService.GetString("Common.Button.NewEntity"), Language.LanguageService.GetString("Common.Entity.BulkEmail"));

			m_barButtonItemNewAppointment.Hint = m_barButtonItemNewAppointment.Caption = string.Format(Language.LanguageService.GetString("Common.Button.NewEntity"), Language.LanguageService.GetString("Common.Entity.Appointment"));

			// Fax, Recording and Task use a direct language string instead of the "new entity"
			// pattern.
			m_barButtonItemNewFax.Hint = m_barButtonItemNewFax.Caption = Language.LanguageService.GetString("Common.Entity.Fax");

			m_barButtonItemNewNote.Hint = m_barButtonItemNewNote.Caption = string.Format(Language.LanguageService.GetString("Common.Button.NewEntity"), Language.LanguageService.GetString("Common.Entity.Note"));

			m_barButtonItemNewOpp.Hint = m_barButtonItemNewOpp.Caption = string.Format(Language.LanguageService.GetString("Common.Button.NewEntity"), Language.LanguageService.GetString("Common.Entity.Opportunity"));

			m_barButtonItemNewPhoneCall.Hint = m_barButtonItemNewPhoneCall.Caption = string.Format(Language.LanguageService.GetString("Common.Button.NewEntity"), Language.LanguageService.GetString("Common.Entity.PhoneCall"));

			m_barButtonItemNewRecording.Hint = m_barButtonItemNewRecording.Caption = Language.LanguageService.GetString("Common.Entity.Recording");

			m_barButtonItemNewTemplate.Hint = m_barButtonItemNewTemplate.Caption = string.Format(Language.LanguageService.GetString("Common.Button.NewEntity"), Language.LanguageService.GetString("Common.Entity.Letter"));

			m_barButtonItemNewTask.Hint = m_barButtonItemNewTask.Caption = Language.LanguageService.GetString("Common.Entity.TaskNew");

			m_barButtonItemPreferences.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.Menu.Edit.Preferences");

			m_barButtonItemProfile.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.Menu.Edit.ProfileInfo");

			m_barButtonItemBandwidth.Hint = m_barButtonItemBandwidth.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.Menu.Advanced.Bandwidth");

			m_barButtonItemConsole.Hint = m_barButtonItemConsole.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.Menu.Advanced.Console");

			m_barButtonItemClipboard.Hint = m_barButtonItemClipboard.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.Menu.ClipboardViewer");

			m_barButtonItemBackground.Hint = m_barButtonItemBackground.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.Menu.Advanced.Background");

			m_barButtonItemGettingStarted.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.Menu.Advanced.Welcome");

			m_barButtonItemAbout.Caption = Language.LanguageService.GetString("Form.Main.Shell.frmMain.Menu.Help.About");
		}

		#region Public events
		/// <summary>
		/// Handler keyed by a string. It expects e to be a MessageReceivedArgs for an Opportunity;
		/// any other type makes the cast throw InvalidCastException.
		/// </summary>
		public EventArgs OnOppotunityReminder(string key, object sender, EventArgs e)
		{
			MessageReceivedArgs<PELDEBEX.ServerCluster.Opportunity.Opportunity, OpportunityMessageType> ReceivedEventArgs = (MessageReceivedArgs<PELDEBEX.ServerCluster.Opportunity.Opportunity, OpportunityMessageType>)e;

			// Skips items that already have a reminder showing, so repeated messages for the same
			// opportunity open only one window.
			if (!frmReminder<PELDEBEX.ServerCluster.Opportunity.Opportunity>.IsReminderShown(ReceivedEventArgs.Item))
			{
				PELDEBEX.Client.Opportunity.Editor.FrmOpportunityReminder OppReminder = new PELDEBEX.Client.Opportunity.Editor.FrmOpportunityReminder(ReceivedEventArgs.Item);

				// The reminder is modeless and owned by the main form, so it stays above the main
				// window without blocking it.
				OppReminder.Show(this);
			}

			// Returns null; no result is sent back to whoever raised the event.
			return null;
		}
		#endregion
	}
}
