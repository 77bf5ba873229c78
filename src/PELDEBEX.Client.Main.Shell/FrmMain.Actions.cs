/*
 * Runs the main form's menu and navigation actions. Most methods pass a StringLookup string as a
 * key to ModulePanelManager.ShowModule, and some then call PerformAction on the module it returns.
 * The sync actions go either to a sync module's PerformAction or straight to the server proxy's
 * QuickBooksSyncDB and AccountSyncDB objects. Several lookups in ModuleInfoCollection take
 * PrimaryModule and fall back to CreateModule(true) when it is null. A language change is moved to
 * the UI thread, then refreshes the navigation captions, the localized text, the contact caption
 * and the connection status, in that order.
 */
namespace PELDEBEX.Client.Main.Shell
{
    using System;
    using global::Shell.Modules;

    public sealed partial class FrmMain : PELDEBEX.Client.Framework.BaseForm
    {
        /// <summary>
        /// Acts only if CalendarGroup already holds a link whose ItemName is a looked-up prefix
        /// followed by the calendar Guid. The calendar module then receives the id, and the user
        /// control returned by a second PerformAction is placed in the module panel.
        /// </summary>
        private void ActivateSharedCalendar(Guid calendarId)
        {
            // The flag is set before the search, so it stays true even when no link matches and
            // the method returns early.
            PELDEBEX.Client.Global.Global.IsViewingSharedCalendar = true;
            bool found = false;
            // Starts at index 1, so the first item link in CalendarGroup is never compared.
            for (int i = 1; i < CalendarGroup.ItemLinks.Count; i++)
            {
                string itemName = CalendarGroup.ItemLinks[i].ItemName;
                string prefix = StringLookup.StringLookup.Get(12734);
                Guid id = calendarId;
                // Guid.ToString() with no format gives the lowercase hyphenated form, such as
                // prefix plus xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx. The == comparison is ordinal
                // and case-sensitive.
                if (itemName == prefix + id.ToString())
                {
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                return;
            }
            // Uses PrimaryModule with no CreateModule fallback, so the module must already exist;
            // if it is null, the next line throws NullReferenceException.
            PELDEBEX.Client.Framework.IModule module = PELDEBEX.Client.Framework.ModuleInfoCollection.InstanceOf()[StringLookup.StringLookup.Get(12830)].PrimaryModule;
            // Runs before the control is requested on the next line, so the module already holds
            // the calendar id when its control is fetched.
            module.PerformAction(StringLookup.StringLookup.Get(12892), this, new PELDEBEX.Client.Framework.Default.EventArgs.ParameterEventArgs<Guid>(calendarId));
            // The PerformAction result is cast directly to UserControlArgs. A result of another
            // type throws InvalidCastException, and a null result throws on .UserControl.
            ModulePanelManager.ShowControl(((PELDEBEX.Client.Framework.Main.Shell.EventArgs.UserControlArgs)module.PerformAction(StringLookup.StringLookup.Get(12970), this, EventArgs.Empty)).UserControl);
        }

        /// <summary>
        /// Shows the module keyed by this looked-up string and discards the module that ShowModule
        /// returns.
        /// </summary>
        private static void OpenScanStation()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(17578));
        }

        private static void OpenWordPressSync()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(17662));
        }

        private static void OpenMap()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(17726));
        }

        private void OpenSearch()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(14108));
        }

        /// <summary>
        /// Uses the same module key (14108) as OpenSearch, but sends a second looked-up action
        /// through Actions.PerformAction with a null argument instead of only showing the module.
        /// </summary>
        private void OpenAdvancedSearch()
        {
            PELDEBEX.Client.Framework.Actions.PerformAction(StringLookup.StringLookup.Get(14108), StringLookup.StringLookup.Get(17770), this, null);
        }

        /// <summary>
        /// Each report opener below differs only in the key it passes to ShowModule.
        /// </summary>
        private void OpenReporting()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(17844));
        }

        private void OpenTaskWithLatestActivitiesReport()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(17910));
        }

        private void OpenContact1Report()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(18010));
        }

        private void OpenContact2Report()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(18078));
        }

        private void OpenContact3Report()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(18146));
        }

        private void OpenProjectReport()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(18214));
        }

        private void OpenContactReport()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(18280));
        }

        private void OpenInfoFloInvoiceReport()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(18346));
        }

        private void OpenTaskReport()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(18426));
        }

        private void OpenInvoiceReport()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(18486));
        }

        /// <summary>
        /// Shows the same module key (18552) as OpenMyComputer. The two differ only in the pair of
        /// actions that follow, which run in the order written after the module is shown.
        /// </summary>
        private void OpenMyDepot()
        {
            PELDEBEX.Client.Framework.IModule module = ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(18552));
            module.PerformAction(StringLookup.StringLookup.Get(18650), this, null);
            module.PerformAction(StringLookup.StringLookup.Get(18750), this, null);
        }

        private void OpenBulkEmailLog()
        {
            // Calls PerformAction directly on ShowModule's return value, so a null return would
            // throw here.
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(18850)).PerformAction(StringLookup.StringLookup.Get(18932), this, null);
        }

        private void OpenMyComputer()
        {
            PELDEBEX.Client.Framework.IModule module = ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(18552));
            module.PerformAction(StringLookup.StringLookup.Get(19020), this, null);
            module.PerformAction(StringLookup.StringLookup.Get(19126), this, null);
        }

        /// <summary>
        /// Uses the existing primary module for the looked-up key, or creates one with
        /// CreateModule(true) if none exists, then calls ShowUI(true, this, true) on it.
        /// </summary>
        private void ShowAddGadgets()
        {
            (PELDEBEX.Client.Framework.ModuleInfoCollection.InstanceOf()[StringLookup.StringLookup.Get(19226)].PrimaryModule ?? PELDEBEX.Client.Framework.ModuleInfoCollection.InstanceOf()[StringLookup.StringLookup.Get(19226)].CreateModule(true)).ShowUI(true, this, true);
        }

        private void SwitchEditMode()
        {
            // Passes the current Down state of btnEditGadgets, so the edit mode sent to the
            // dashboard module matches the toggle button as it stands when this runs.
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(17520)).PerformAction(StringLookup.StringLookup.Get(19286), this, new PELDEBEX.Client.Framework.Dashboard.EventArgs.SwitchEditModeEventArgs(btnEditGadgets.Down));
        }

        /// <summary>
        /// The Visible check is needed because Form.Show(owner) throws InvalidOperationException on
        /// a form that is already visible. Show(this) makes this window the owner.
        /// </summary>
        private void ShowSecondarySyncLogForm()
        {
            if (!GetSecondarySyncLogForm().Visible)
            {
                GetSecondarySyncLogForm().Show(this);
            }
        }

        /// <summary>
        /// Same guard as above, applied to the form from GetSyncLogForm.
        /// </summary>
        private void ShowSecondaryForm()
        {
            if (!GetSyncLogForm().Visible)
            {
                GetSyncLogForm().Show(this);
            }
        }

        /// <summary>
        /// Cancels directly through the server proxy, without going through a client module.
        /// </summary>
        private void CancelQuickBooksSync()
        {
            PELDEBEX.Client.Access.Proxy.ServerProvider.Server.QuickBooksSyncDB.Cancel();
        }

        private void CancelSync()
        {
            // The button is disabled before the cancel action is sent, which blocks repeat clicks
            // while it runs. Nothing in this method enables it again.
            btnCancelSync.Enabled = false;
            (PELDEBEX.Client.Framework.ModuleInfoCollection.InstanceOf()[StringLookup.StringLookup.Get(19366)].PrimaryModule ?? PELDEBEX.Client.Framework.ModuleInfoCollection.InstanceOf()[StringLookup.StringLookup.Get(19366)].CreateModule(true)).PerformAction(StringLookup.StringLookup.Get(19424), this, null);
        }

        private void StartSync()
        {
            // While Global.IsSyncing is set, the user gets an informational message box and no
            // start action is sent. Otherwise the start action goes to the same sync module key
            // (19366) that CancelSync uses.
            if (PELDEBEX.Client.Global.Global.IsSyncing)
            {
                PELDEBEX.Library.FormLibrary.PELDEBEXMessageBox.Show(this, StringLookup.StringLookup.Get(19484), StringLookup.StringLookup.Get(19612), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            (PELDEBEX.Client.Framework.ModuleInfoCollection.InstanceOf()[StringLookup.StringLookup.Get(19366)].PrimaryModule ?? PELDEBEX.Client.Framework.ModuleInfoCollection.InstanceOf()[StringLookup.StringLookup.Get(19366)].CreateModule(true)).PerformAction(StringLookup.StringLookup.Get(19624), this, null);
        }

        private void ForceQuickBooksSync()
        {
            PELDEBEX.Client.Access.Proxy.ServerProvider.Server.QuickBooksSyncDB.ForceSync();
        }

        /// <summary>
        /// accountId selects which account the server forces to sync; CancelAccountSync takes the
        /// same kind of id.
        /// </summary>
        private void ForceAccountSync(Guid accountId)
        {
            PELDEBEX.Client.Access.Proxy.ServerProvider.Server.AccountSyncDB.ForceSync(accountId);
        }

        /// <summary>
        /// Same visibility guard as above, but the sync log form comes from the given ribbon.
        /// </summary>
        private void ShowHostedControl(OpenTabs.SyncRibbon ribbon)
        {
            if (!ribbon.GetSyncLogForm().Visible)
            {
                ribbon.GetSyncLogForm().Show(this);
            }
        }

        private void CancelAccountSync(Guid accountId)
        {
            PELDEBEX.Client.Access.Proxy.ServerProvider.Server.AccountSyncDB.Cancel(accountId);
        }

        private void OnLanguageChanged(object sender, string state)
        {
            // The event can arrive off the UI thread. BeginInvoke queues ApplyLanguage on the
            // form's thread without waiting. The state argument is not used.
            if (this.InvokeRequired)
            {
                BeginInvoke(new Action(ApplyLanguage));
                return;
            }
            ApplyLanguage();
        }

        private void ApplyLanguage()
        {
            ApplyNavCaptions();
            ApplyLocalizedText();
            UpdateContactCaption();
            // Feeds the current IfConnected value back through the status handler with null, so
            // text that handler sets is redone in the new language.
            OnConnectionStatusChanged(PELDEBEX.Client.Access.Event.ClientEvent.Instance.IfConnected, null);
        }

        /// <summary>
        /// Captions come from two sources. Some come from LanguageService.GetString on a looked-up
        /// key. Others are the Config EntityName or ItemName plurals, assigned as they are without
        /// passing through LanguageService.
        /// </summary>
        private void ApplyNavCaptions()
        {
            DashboardGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(19686));
            TiledViewItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(19758));
            MergedViewItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(19828));
            ContactsGroup.Caption = PELDEBEX.Client.Config.EntityName.ContactPlural;
            ContactItem.Caption = PELDEBEX.Client.Config.EntityName.ContactPlural;
            CompaniesGroup.Caption = PELDEBEX.Client.Config.EntityName.CompanyPlural;
            CompaniesListItem.Caption = PELDEBEX.Client.Config.EntityName.CompanyPlural;
            CategoriesGroup.Caption = PELDEBEX.Client.Config.EntityName.CategoryPlural;
            CategoriesListItem.Caption = PELDEBEX.Client.Config.EntityName.CategoryPlural;
            ProjectGroup.Caption = PELDEBEX.Client.Config.EntityName.ProjectPlural;
            ProjectItem.Caption = PELDEBEX.Client.Config.EntityName.ProjectPlural;
            // The group and its item use one key, so both show the same caption; Roster below uses
            // separate keys for its group and item.
            EmailGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(5290));
            EmailItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(5290));
            RosterGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(19900));
            RosterItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(19944));
            DocumentsListItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20000));
            InvoicesGroup.Caption = PELDEBEX.Client.Config.ItemName.InvoicePlural;
            InvoiceItem.Caption = PELDEBEX.Client.Config.ItemName.InvoicePlural;
            PurchaseOrderItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20062));
            WaybillGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20140));
            WaybillItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20140));
            TicketGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20198));
            TicketItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20198));
            BulkEmailGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20254));
            BulkEmailItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20304));
            CalendarGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20366));
            m_navBarItemCalendar.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20426));
            NotesGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20478));
            NotesItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20478));
            TasksGroup.Caption = PELDEBEX.Client.Config.ItemName.TaskPlural;
            TaskItem.Caption = PELDEBEX.Client.Config.ItemName.TaskPlural;
            OpportunitiesGroup.Caption = PELDEBEX.Client.Config.ItemName.OpportunityPlural;
            OpportunityItem.Caption = PELDEBEX.Client.Config.ItemName.OpportunityPlural;
            PhonesGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20530));
            PhonesItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20530));
            MapGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20584));
            MapItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20584));
            ScanGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20634));
            ScanDocumentsItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20634));
            SearchGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20702));
            SearchFormItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20702));
            ReportsGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20746));
            ReportItem1.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20746));
            // ReportItem2 to ReportItem6 take the looked-up string directly, not through
            // LanguageService, so these captions are the same in every language.
            ReportItem2.Caption = StringLookup.StringLookup.Get(20796);
            ReportItem3.Caption = StringLookup.StringLookup.Get(20834);
            ReportItem4.Caption = StringLookup.StringLookup.Get(20866);
            ReportItem5.Caption = StringLookup.StringLookup.Get(20902);
            ReportItem6.Caption = StringLookup.StringLookup.Get(20940);
            MyComputerGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20978));
            MyComputerItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20978));
            WordPressSyncGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(21022));
            WordPressSyncItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(21022));
            btnLineSetup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(21092));
            SavedSearchPluralItem.Caption = PELDEBEX.Client.Config.ItemName.SavedSearchPlural;
            SmsGroup.Caption = PELDEBEX.Client.Config.ItemName.SMSPlural;
            SmsItem.Caption = PELDEBEX.Client.Config.ItemName.SMSPlural;
        }
    }
}
