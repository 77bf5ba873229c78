/*
 * Sets up the main shell form when it starts: it registers the form's action and event handlers,
 * gives icons to the navigation bar, and shows or hides navigation and ribbon elements according
 * to the enabled client features. RegisterHandlers binds string keys to handlers at several
 * scopes: the form itself, the merged-view module, the default module, and the framework's static
 * event table for line status from another module. Task and opportunity reminders are keyed by
 * enum value and typed by entity and message type, and their handlers cast the incoming args to
 * match. InitLicense reads feature flags through Global.Global.IsEnabled and the telephony mode.
 * LoadClient fills the status bar user and applies look-and-feel through the same handler that the
 * SetLookAndFeel action uses.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Framework.Default.EventArgs;
using PELDEBEX.Client.Framework.Main.Shell.EventArgs;
using PELDEBEX.Client.Global;
using PELDEBEX.Library.FormLibrary;
using PELDEBEX.ServerCluster.Client;
using PELDEBEX.ServerCluster.License;

namespace PELDEBEX.Client.Main.Shell
{
	public sealed partial class frmMain : BaseForm
	{
		public override void RegisterHandlers()
		{
			// Runs the base registration first, so the base class's actions and events stay
			// registered alongside the ones added here.
			base.RegisterHandlers();

			// Actions are looked up by string key and handled on this form; the ShowNavBarItem key
			// is handled by OnShowNavBarItem at the end of this file.
			AddSupportedAction("Main.Shell.SupportedKeys.SetLookAndFeel", OnSetLookAndFeel);
			AddSupportedAction("Main.Shell.SupportedKeys.ShowNavBarItem", OnShowNavBarItem);

			// These two events are subscribed on the merged-view module instance, so only events
			// raised through m_modMergedView reach these handlers.
			m_modMergedView.AddSupportedEvent("Main.Shell.EventKeys.ItemStateChanged", OnSetItemButtons);
			m_modMergedView.AddSupportedEvent("Main.Shell.EventKeys.SelectedTabPageChanged", OnSelectedTabPageChanged);
			ModuleInfoCollection.DefaultModule.AddSupportedEvent("Default.EventKeys.EntityNameChanged", OnEntityNameChanged);
			ModuleInfoCollection.DefaultModule.AddSupportedEvent("Default.EventKeys.ReloginDetected", OnReloginDetected);
			// The key here is the bare string "NotificationAlert", without a "Default.EventKeys."
			// prefix, and it is routed to OnConnectionStatus.
			ModuleInfoCollection.DefaultModule.AddSupportedEvent("NotificationAlert", OnConnectionStatus);
			ModuleInfoCollection.DefaultModule.AddSupportedEvent("Default.EventKeys.ModuleCreated", OnModuleCreated);
			ModuleInfoCollection.DefaultModule.AddSupportedEvent("Main.Shell.SupportedKeys.LicenseUpdated", OnLicenseUpdated);

			ModuleInfoCollection.DefaultModule.AddSupportedEvent("Main.Shell.SupportedKeys.NewVersoionAvailabe", OnNewVersoionAvailabe);
			ModuleInfoCollection.DefaultModule.AddSupportedEvent("Default.EventKeys.SynchronizeCalendar", OnCalendarEvent);
			// Account sync is reported as separate events for changed, start, progress, exception
			// and done, and each has its own handler.
			ModuleInfoCollection.DefaultModule.AddSupportedEvent("Default.EventKeys.AccountSyncChanged", OnAccountSyncChanged);
			ModuleInfoCollection.DefaultModule.AddSupportedEvent("Default.EventKeys.AccountSyncStart", OnAccountSyncStart);
			ModuleInfoCollection.DefaultModule.AddSupportedEvent("Default.EventKeys.AccountSyncProgress", OnAccountSyncProgress);
			ModuleInfoCollection.DefaultModule.AddSupportedEvent("Default.EventKeys.AccountSyncException", OnAccountSyncException);
			ModuleInfoCollection.DefaultModule.AddSupportedEvent("Default.EventKeys.AccountSyncDone", OnAccountSyncDone);

			// Subscribes by module name and event key through the framework's static Events, not
			// through a module instance, so line status from the line manager module reaches this
			// form.
			PELDEBEX.Client.Framework.Events.AddSupportedEvent("Phone.LineManager.Modules.LineManager",
				"Phone.LineManager.EventKeys.LineStatusChanged", OnLineStatus);
			// This generic overload is keyed by an enum value, and its type arguments must match
			// the cast in the handler. OnTaskReminder casts to MessageReceivedArgs<Task,
			// TaskMessageType>, so args of any other type would throw InvalidCastException there.
			ModuleInfoCollection.DefaultModule.AddSupportedEvent<ServerCluster.Task.Task, TaskMessageType>(TaskMessageType.TaskReminder, OnTaskReminder);
			ModuleInfoCollection.DefaultModule.AddSupportedEvent<ServerCluster.Opportunity.Opportunity, OpportunityMessageType>(OpportunityMessageType.OppotunityReminder, OnOppotunityReminder);
		}

		/// <summary>
		/// Checks the static IsReminderShown on frmReminder&lt;Task&gt; for the item, so a reminder
		/// window opens only when that check says none is shown for this item. The window is shown
		/// modeless with this form as owner, and the handler returns null as its result args.
		/// </summary>
		private EventArgs OnTaskReminder(string key, object sender, EventArgs e)
		{
			var eventArgs = (MessageReceivedArgs<ServerCluster.Task.Task, TaskMessageType>) e;
			if (!frmReminder<ServerCluster.Task.Task>.IsReminderShown(eventArgs.Item))
			{
				var frm = new Client.Task.Viewer.FrmTaskReminder(eventArgs.Item);
				frm.Show(this);
			}
			return null;
		}
		/// <summary>
		/// SmallImages is set first because every SmallImageIndex below is an index into that image
		/// list. Most groups and their items share one icon, with these exceptions: the merged view
		/// uses DashboardFull, the calendar item uses Appointment while its group uses Calendar,
		/// and the scan group uses Scan while the business card item uses BusinessCard. MyDepot's
		/// item uses MyFiles and has no group set here.
		/// </summary>
		private void InitIcons()
		{
			m_navBarControl.SmallImages = Client.Icon.ControlIconList.ImageList;
			m_navBarGroupMain.SmallImageIndex = Client.Icon.ControlIconList.Dashboard;
			m_navBarGroupContact.SmallImageIndex = Client.Icon.ControlIconList.Contact;
			m_navBarGroupCompany.SmallImageIndex = Client.Icon.ControlIconList.Company;
			m_navBarGroupCategory.SmallImageIndex = Client.Icon.ControlIconList.Category;
			m_navBarGroupProject.SmallImageIndex = Client.Icon.ControlIconList.Project;
			m_navBarGroupEmail.SmallImageIndex = Client.Icon.ControlIconList.Email;
			m_navBarGroupCalendar.SmallImageIndex = Client.Icon.ControlIconList.Calendar;
			m_navBarGroupNote.SmallImageIndex = Client.Icon.ControlIconList.Note;
			m_navBarGroupPhone.SmallImageIndex = Client.Icon.ControlIconList.PhoneCall;
			m_navBarGroupRecording.SmallImageIndex = Client.Icon.ControlIconList.Recording;
			m_navBarGroupFax.SmallImageIndex = Client.Icon.ControlIconList.Fax;
			m_navBarGroupMap.SmallImageIndex = Client.Icon.ControlIconList.Map;
			m_navBarGroupScan.SmallImageIndex = Client.Icon.ControlIconList.Scan;
			m_navBarGroupSearch.SmallImageIndex = Client.Icon.ControlIconList.Search;
			m_navBarGroupReporting.SmallImageIndex = Client.Icon.ControlIconList.Report;
			m_navBarGroupMyComputer.SmallImageIndex = Client.Icon.ControlIconList.MyComputer;
			m_navBarGroupEventLog.SmallImageIndex = Client.Icon.ControlIconList.Event;
			m_navBarGroupBulkEmail.SmallImageIndex = Client.Icon.ControlIconList.BulkEmail;
			m_navBarGroupTask.SmallImageIndex = Client.Icon.ControlIconList.Task;
			m_navBarGroupOpp.SmallImageIndex = Client.Icon.ControlIconList.Opportunity;
			m_navBarGroupSales.SmallImageIndex = Client.Icon.ControlIconList.Sales;

			m_navBarItemDashboard.SmallImageIndex = Client.Icon.ControlIconList.Dashboard;
			m_navBarItemMergedView.SmallImageIndex = Client.Icon.ControlIconList.DashboardFull;
			m_navBarItemContact.SmallImageIndex = Client.Icon.ControlIconList.Contact;
			m_navBarItemCompany.SmallImageIndex = Client.Icon.ControlIconList.Company;
			m_navBarItemCategory.SmallImageIndex = Client.Icon.ControlIconList.Category;
			m_navBarItemProject.SmallImageIndex = Client.Icon.ControlIconList.Project;
			m_navBarItemEmail.SmallImageIndex = Client.Icon.ControlIconList.Email;
			m_navBarItemCalendar.SmallImageIndex = Client.Icon.ControlIconList.Appointment;
			m_navBarItemNote.SmallImageIndex = Client.Icon.ControlIconList.Note;
			m_navBarItemPhone.SmallImageIndex = Client.Icon.ControlIconList.PhoneCall;
			m_navBarItemRecording.SmallImageIndex = Client.Icon.ControlIconList.Recording;
			m_navBarItemFax.SmallImageIndex = Client.Icon.ControlIconList.Fax;
			m_navBarItemMap.SmallImageIndex = Client.Icon.ControlIconList.Map;
			m_navBarItemScanBusinessCard.SmallImageIndex = Client.Icon.ControlIconList.BusinessCard;
			m_navBarItemScanDocument.SmallImageIndex = Client.Icon.ControlIconList.Scan;
			m_navBarItemSearch.SmallImageIndex = Client.Icon.ControlIconList.Search;
			m_navBarItemReporting.SmallImageIndex = Client.Icon.ControlIconList.Report;
			m_navBarItemMyDepot.SmallImageIndex = Client.Icon.ControlIconList.MyFiles;
			m_navBarItemMyComputer.SmallImageIndex = Client.Icon.ControlIconList.MyComputer;
			m_navBarItemTask.SmallImageIndex = Client.Icon.ControlIconList.Task;
			m_navBarItemEventLog.SmallImageIndex = Client.Icon.ControlIconList.Event;
			m_navBarItemBulkEmail.SmallImageIndex = Client.Icon.ControlIconList.BulkEmail;
			m_navBarItemOpp.SmallImageIndex = Client.Icon.ControlIconList.Opportunity;
			m_navBarItemSales.SmallImageIndex = Client.Icon.ControlIconList.Sales;
		}
		/// <summary>
		/// Most features follow one pattern. When the feature is disabled, its group and item are
		/// hidden; when it is enabled, both are shown and each NavBarItemLink of the item is set
		/// visible too, so a link hidden earlier shows again. Since each flag-driven branch sets
		/// both states, running the method again brings those elements in line with the current
		/// flags.
		/// </summary>
		private void InitLicense()
		{
			// Search is always shown whatever the flags say; AdvancedSearch further down controls
			// only the advanced search button.
			m_navBarItemSearch.Visible = true;
			m_navBarGroupSearch.Visible = true;
			foreach (NavBarItemLink link in m_navBarItemSearch.Links)
			{
				link.Visible = true;
			}

			m_ribbonPageGroupSearch.Visible = true;

			// The new email button follows the EmailCapture flag, the same flag that controls the
			// email navigation group below.
			if (!Global.Global.IsEnabled(ClientFeatureType.EmailCapture))
				m_barButtonItemNewEmail.Visibility = BarItemVisibility.Never;
			else
				m_barButtonItemNewEmail.Visibility = BarItemVisibility.Always;

			m_barButtonItemNewTemplate.Visibility = BarItemVisibility.Always;

			if (!Global.Global.IsEnabled(ClientFeatureType.Fax))
				m_barButtonItemNewFax.Visibility = BarItemVisibility.Never;
			else
				m_barButtonItemNewFax.Visibility = BarItemVisibility.Always;

			// The button is hidden only when both recording flags are off. For example, Recording
			// off and GridRecording on gives Always.
			if (!Global.Global.IsEnabled(ClientFeatureType.Recording) && !Global.Global.IsEnabled(ClientFeatureType.GridRecording))
				m_barButtonItemNewRecording.Visibility = BarItemVisibility.Never;
			else
				m_barButtonItemNewRecording.Visibility = BarItemVisibility.Always;

			if (!Global.Global.IsEnabled(ClientFeatureType.Telephone))
			{
				m_barButtonItemNewPhoneCall.Visibility = BarItemVisibility.Never;
				m_barButtonItemPhone.Visibility = BarItemVisibility.Never;
			}
			else
			{
				// With Telephone enabled, GRID mode shows both phone buttons but disabled, and any
				// other mode hides them, which looks the same as Telephone being off. Enabled is
				// not set back to true on any path here.
				if (Config.Telephony.Mode == Config.Telephony.TelephonyMode.GRID)
				{
					m_barButtonItemNewPhoneCall.Visibility = BarItemVisibility.Always;
					m_barButtonItemPhone.Visibility = BarItemVisibility.Always;

					m_barButtonItemNewPhoneCall.Enabled = false;
					m_barButtonItemPhone.Enabled = false;
				}
				else
				{
					m_barButtonItemNewPhoneCall.Visibility = BarItemVisibility.Never;
					m_barButtonItemPhone.Visibility = BarItemVisibility.Never;
				}
			}

			if (!Global.Global.IsEnabled(ClientFeatureType.Project))
			{
				m_navBarGroupProject.Visible = false;
				m_navBarItemProject.Visible = false;
				m_barButtonItemNewProject.Visibility = BarItemVisibility.Never;
			}
			else
			{
				m_navBarGroupProject.Visible = true;
				m_navBarItemProject.Visible = true;
				foreach (NavBarItemLink link in m_navBarItemProject.Links)
				{
					link.Visible = true;
				}

				m_barButtonItemNewProject.Visibility = BarItemVisibility.Always;
			}

			if (!Global.Global.IsEnabled(ClientFeatureType.EmailCapture))
			{
				m_navBarGroupEmail.Visible = false;
				m_navBarItemEmail.Visible = false;
			}
			else
			{
				m_navBarGroupEmail.Visible = true;
				m_navBarItemEmail.Visible = true;
				foreach (NavBarItemLink link in m_navBarItemEmail.Links)
				{
					link.Visible = true;
				}
			}

			if (!Global.Global.IsEnabled(ClientFeatureType.Calendar))
			{
				m_navBarItemCalendar.Visible = false;
				m_navBarGroupCalendar.Visible = false;
			}
			else
			{
				m_navBarGroupCalendar.Visible = true;
				m_navBarItemCalendar.Visible = true;
				foreach (NavBarItemLink link in m_navBarItemCalendar.Links)
				{
					link.Visible = true;
				}
			}

			if (!Global.Global.IsEnabled(ClientFeatureType.Note))
			{
				m_navBarItemNote.Visible = false;
				m_navBarGroupNote.Visible = false;
			}
			else
			{
				m_navBarGroupNote.Visible = true;
				m_navBarItemNote.Visible = true;

				foreach (NavBarItemLink link in m_navBarItemNote.Links)
				{
					link.Visible = true;
				}
			}

			// The phone navigation group and item follow the GridRecording flag, not the Telephone
			// flag.
			if (!Global.Global.IsEnabled(ClientFeatureType.GridRecording))
			{
				m_navBarItemPhone.Visible = false;
				m_navBarGroupPhone.Visible = false;
			}
			else
			{
				m_navBarGroupPhone.Visible = true;
				m_navBarItemPhone.Visible = true;
				foreach (NavBarItemLink link in m_navBarItemPhone.Links)
				{
					link.Visible = true;
				}
			}

			if (!Global.Global.IsEnabled(ClientFeatureType.Recording))
			{
				m_navBarItemRecording.Visible = false;
				m_navBarGroupRecording.Visible = false;
			}
			else
			{
				m_navBarGroupRecording.Visible = true;
				m_navBarItemRecording.Visible = true;
				foreach (NavBarItemLink link in m_navBarItemRecording.Links)
				{
					link.Visible = true;
				}
			}

			if (!Global.Global.IsEnabled(ClientFeatureType.Map))
			{
				m_navBarGroupMap.Visible = false;
				m_navBarItemMap.Visible = false;
			}
			else
			{
				m_navBarGroupMap.Visible = true;
				m_navBarItemMap.Visible = true;
				foreach (NavBarItemLink link in m_navBarItemMap.Links)
				{
					link.Visible = true;
				}
			}

			// The scan business card and scan document items are set on their own here; the scan
			// group itself is decided after both.
			if (!Global.Global.IsEnabled(ClientFeatureType.ScanBusinessCard))
				m_navBarItemScanBusinessCard.Visible = false;
			else
			{
				m_navBarItemScanBusinessCard.Visible = true;
				foreach (NavBarItemLink link in m_navBarItemScanBusinessCard.Links)
				{
					link.Visible = true;
				}
			}

			if (!Global.Global.IsEnabled(ClientFeatureType.ScanDocument))
				m_navBarItemScanDocument.Visible = false;
			else
			{
				m_navBarItemScanDocument.Visible = true;
				foreach (NavBarItemLink link in m_navBarItemScanDocument.Links)
				{
					link.Visible = true;
				}
			}

			// The scan group's visibility comes from its two items, so this must run after both
			// blocks above. For example, card off and document on keeps the group visible; both
			// off hides it.
			if (!m_navBarItemScanBusinessCard.Visible && !m_navBarItemScanDocument.Visible)
				m_navBarGroupScan.Visible = false;
			else
				m_navBarGroupScan.Visible = true;

			// The fax navigation follows FaxInbox, while the new fax button above follows the
			// separate Fax flag.
			if (!Global.Global.IsEnabled(ClientFeatureType.FaxInbox))
			{
				m_navBarItemFax.Visible = false;
				m_navBarGroupFax.Visible = false;
			}
			else
			{
				m_navBarGroupFax.Visible = true;
				m_navBarItemFax.Visible = true;

				foreach (NavBarItemLink link in m_navBarItemFax.Links)
				{
					link.Visible = true;
				}
			}

			if (!Global.Global.IsEnabled(ClientFeatureType.GridRecording))
			{
				m_navBarItemPhone.Visible = false;
				m_navBarItemPhone.Visible = false;
			}
			else
			{
				m_navBarItemPhone.Visible = true;
				m_navBarItemPhone.Visible = true;
				foreach (NavBarItemLink link in m_navBarItemPhone.Links)
				{
					link.Visible = true;
				}
			}

			// The new note button follows the Note flag, the same one that controls the note
			// navigation group.
			if (!Global.Global.IsEnabled(ClientFeatureType.Note))
				m_barButtonItemNewNote.Visibility = BarItemVisibility.Never;
			else
				m_barButtonItemNewNote.Visibility = BarItemVisibility.Always;

			m_barButtonItemNewOpp.Visibility = BarItemVisibility.Always;

			if (!Global.Global.IsEnabled(ClientFeatureType.AdvancedSearch))
				m_barButtonItemSearchAdvanced.Visibility = BarItemVisibility.Never;
			else
				m_barButtonItemSearchAdvanced.Visibility = BarItemVisibility.Always;

			// Task, opportunity and sales navigation, and the new task button, are always shown;
			// no feature flag is checked for them.
			m_navBarGroupTask.Visible = true;
			m_navBarItemTask.Visible = true;
			foreach (NavBarItemLink link in m_navBarItemTask.Links)
			{
				link.Visible = true;
			}
			m_barButtonItemNewTask.Visibility = BarItemVisibility.Always;

			m_navBarGroupOpp.Visible = true;
			m_navBarItemOpp.Visible = true;
			foreach (NavBarItemLink link in m_navBarItemOpp.Links)
			{
				link.Visible = true;
			}
			m_navBarGroupSales.Visible = true;
			m_navBarItemSales.Visible = true;
			foreach (NavBarItemLink link in m_navBarItemSales.Links)
			{
				link.Visible = true;
			}

			m_barButtonItemNewOpp.Visibility = BarItemVisibility.Always;

			// Reporting, bulk mail and event log follow the same hide-or-show pattern. The event
			// log group is driven by the PhoneSystem flag.
			if (!Global.Global.IsEnabled(ClientFeatureType.Reporting))
			{
				m_navBarGroupReporting.Visible = false;
				m_navBarItemReporting.Visible = false;
			}
			else
			{
				m_navBarGroupReporting.Visible = true;
				m_navBarItemReporting.Visible = true;
				foreach (NavBarItemLink link in m_navBarItemReporting.Links)
				{
					link.Visible = true;
				}
			}

			if (!Global.Global.IsEnabled(ClientFeatureType.BulkMail))
			{
				m_navBarItemBulkEmail.Visible = false;
				m_navBarGroupBulkEmail.Visible = false;
			}
			else
			{
				m_navBarGroupBulkEmail.Visible = true;
				m_navBarItemBulkEmail.Visible = true;
				foreach (NavBarItemLink link in m_navBarItemBulkEmail.Links)
				{
					link.Visible = true;
				}
			}

			if (!Global.Global.IsEnabled(ClientFeatureType.PhoneSystem))
			{
				m_navBarItemEventLog.Visible = false;
				m_navBarGroupEventLog.Visible = false;
			}
			else
			{
				m_navBarGroupEventLog.Visible = true;
				m_navBarItemEventLog.Visible = true;

				foreach (NavBarItemLink link in m_navBarItemEventLog.Links)
				{
					link.Visible = true;
				}
			}

			// Each ribbon page group is switched together with its buttons, so a group never stays
			// visible with none of its buttons shown.
			if (!Global.Global.IsEnabled(ClientFeatureType.PostureDocument))
			{
				m_ribbonPageGroupPostureDoc.Visible = false;
				m_barButtonItemPostureDoc.Visibility = BarItemVisibility.Never;
			}
			else
			{
				m_ribbonPageGroupPostureDoc.Visible = true;
				m_barButtonItemPostureDoc.Visibility = BarItemVisibility.Always;
			}

			// With Sync off, the sync ribbon group, the sync sub item, and the Outlook sync and
			// sync log buttons are all hidden together.
			if (!Global.Global.IsEnabled(ClientFeatureType.Sync))
			{
				m_ribbonPageGroupSync.Visible = false;
				m_barSubItemSync.Visibility = BarItemVisibility.Never;
				m_barButtonItemSyncOutlook.Visibility = BarItemVisibility.Never;
				m_barButtonItemSyncLog.Visibility = BarItemVisibility.Never;
			}
			else
			{
				m_ribbonPageGroupSync.Visible = true;
				m_barSubItemSync.Visibility = BarItemVisibility.Always;
				m_barButtonItemSyncOutlook.Visibility = BarItemVisibility.Always;
				m_barButtonItemSyncLog.Visibility = BarItemVisibility.Always;
			}

		}
		/// <summary>
		/// Shows the current user in the status bar, then applies look-and-feel by calling the
		/// SetLookAndFeel action handler directly with null key, sender and args.
		/// </summary>
		private void LoadClient()
		{
			DisplayStatusBarUser();
			OnSetLookAndFeel(null, null, null);
		}

		/// <summary>
		/// Casts e to ShowNavBarItemArgs, so any other args type throws InvalidCastException. It
		/// passes the requested NavBarItemType to ShowNavBarItem and returns null as the result
		/// args.
		/// </summary>
		private EventArgs OnShowNavBarItem(object key, object sender, EventArgs e)
		{
			ShowNavBarItemArgs mArgs = (ShowNavBarItemArgs)e;
			ShowNavBarItem(mArgs.NavBarItemType);
			return null;
		}
	}
}
