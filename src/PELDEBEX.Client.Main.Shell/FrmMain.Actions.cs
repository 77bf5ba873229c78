namespace PELDEBEX.Client.Main.Shell
{
    using System;
    using global::Shell.Modules;

    public sealed partial class FrmMain : PELDEBEX.Client.Framework.BaseForm
    {
        private void ActivateSharedCalendar(Guid calendarId)
        {
            PELDEBEX.Client.Global.Global.IsViewingSharedCalendar = true;
            bool found = false;
            for (int i = 1; i < CalendarGroup.ItemLinks.Count; i++)
            {
                string itemName = CalendarGroup.ItemLinks[i].ItemName;
                string prefix = StringLookup.StringLookup.Get(12734);
                Guid id = calendarId;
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
            PELDEBEX.Client.Framework.IModule module = PELDEBEX.Client.Framework.ModuleInfoCollection.InstanceOf()[StringLookup.StringLookup.Get(12830)].PrimaryModule;
            module.PerformAction(StringLookup.StringLookup.Get(12892), this, new PELDEBEX.Client.Framework.Default.EventArgs.ParameterEventArgs<Guid>(calendarId));
            ModulePanelManager.ShowControl(((PELDEBEX.Client.Framework.Main.Shell.EventArgs.UserControlArgs)module.PerformAction(StringLookup.StringLookup.Get(12970), this, EventArgs.Empty)).UserControl);
        }

        private static void OpenContactsView()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(17578));
        }

        private static void OpenCompaniesView()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(17662));
        }

        private static void OpenCategoriesView()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(17726));
        }

        private void OpenProjectsView()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(14108));
        }

        private void RunReportsAction()
        {
            PELDEBEX.Client.Framework.Actions.PerformAction(StringLookup.StringLookup.Get(14108), StringLookup.StringLookup.Get(17770), this, null);
        }

        private void OpenDocumentsView()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(17844));
        }

        private void OpenAdditionalView()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(17910));
        }

        private void OpenOtherView()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(18010));
        }

        private void OpenTasksView()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(18078));
        }

        private void OpenLeadsView()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(18146));
        }

        private void OpenQuotesView()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(18214));
        }

        private void OpenOrdersView()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(18280));
        }

        private void OpenContractsView()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(18346));
        }

        private void OpenInvoicesView()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(18426));
        }

        private void OpenNotesView()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(18486));
        }

        private void OpenLeadAndOpportunityViews()
        {
            PELDEBEX.Client.Framework.IModule module = ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(18552));
            module.PerformAction(StringLookup.StringLookup.Get(18650), this, null);
            module.PerformAction(StringLookup.StringLookup.Get(18750), this, null);
        }

        private void OpenSettingsModule()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(18850)).PerformAction(StringLookup.StringLookup.Get(18932), this, null);
        }

        private void PerformLeadModuleActions()
        {
            PELDEBEX.Client.Framework.IModule module = ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(18552));
            module.PerformAction(StringLookup.StringLookup.Get(19020), this, null);
            module.PerformAction(StringLookup.StringLookup.Get(19126), this, null);
        }

        private void ShowPrimaryModuleUI()
        {
            (PELDEBEX.Client.Framework.ModuleInfoCollection.InstanceOf()[StringLookup.StringLookup.Get(19226)].PrimaryModule ?? PELDEBEX.Client.Framework.ModuleInfoCollection.InstanceOf()[StringLookup.StringLookup.Get(19226)].CreateModule(true)).ShowUI(true, this, true);
        }

        private void SwitchEditMode()
        {
            ModulePanelManager.ShowModule(StringLookup.StringLookup.Get(17520)).PerformAction(StringLookup.StringLookup.Get(19286), this, new PELDEBEX.Client.Framework.Dashboard.EventArgs.SwitchEditModeEventArgs(EditModeBarButton.Down));
        }

        private void ShowSecondarySyncLogForm()
        {
            if (!GetSecondarySyncLogForm().Visible)
            {
                GetSecondarySyncLogForm().Show(this);
            }
        }

        private void ShowSecondaryForm()
        {
            if (!GetSyncLogForm().Visible)
            {
                GetSyncLogForm().Show(this);
            }
        }

        private void CancelQuickBooksSync()
        {
            PELDEBEX.Client.Access.Proxy.ServerProvider.Server.QuickBooksSyncDB.Cancel();
        }

        private void DisableAndOpenSyncModule()
        {
            QuickBooksSyncBarButton.Enabled = false;
            (PELDEBEX.Client.Framework.ModuleInfoCollection.InstanceOf()[StringLookup.StringLookup.Get(19366)].PrimaryModule ?? PELDEBEX.Client.Framework.ModuleInfoCollection.InstanceOf()[StringLookup.StringLookup.Get(19366)].CreateModule(true)).PerformAction(StringLookup.StringLookup.Get(19424), this, null);
        }

        private void StartSync()
        {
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

        private void ForceAccountSync(Guid accountId)
        {
            PELDEBEX.Client.Access.Proxy.ServerProvider.Server.AccountSyncDB.ForceSync(accountId);
        }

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

        private void OnConnectionStateChanged(object sender, string state)
        {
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
            OnConnectionStatusChanged(PELDEBEX.Client.Access.Event.ClientEvent.Instance.IfConnected, null);
        }

        private void ApplyNavCaptions()
        {
            DashboardGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(19686));
            ContactsMenuItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(19758));
            DashboardFullItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(19828));
            ContactsGroup.Caption = PELDEBEX.Client.Config.EntityName.ContactPlural;
            ContactItem.Caption = PELDEBEX.Client.Config.EntityName.ContactPlural;
            CompaniesGroup.Caption = PELDEBEX.Client.Config.EntityName.CompanyPlural;
            CompaniesListItem.Caption = PELDEBEX.Client.Config.EntityName.CompanyPlural;
            CategoriesGroup.Caption = PELDEBEX.Client.Config.EntityName.CategoryPlural;
            CategoriesListItem.Caption = PELDEBEX.Client.Config.EntityName.CategoryPlural;
            ProjectGroup.Caption = PELDEBEX.Client.Config.EntityName.ProjectPlural;
            ProjectItem.Caption = PELDEBEX.Client.Config.EntityName.ProjectPlural;
            EmailGroup2.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(5290));
            EmailItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(5290));
            DocumentsGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(19900));
            DocumentsArchiveItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(19944));
            DocumentsListItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20000));
            AccountingGroup.Caption = PELDEBEX.Client.Config.ItemName.InvoicePlural;
            InvoiceItem.Caption = PELDEBEX.Client.Config.ItemName.InvoicePlural;
            BudgetsListItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20062));
            PaymentsGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20140));
            PaymentsListItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20140));
            ExpensesGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20198));
            ExpensesListItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20198));
            BulkEmailGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20254));
            BulkEmailItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20304));
            CalendarGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20366));
            m_navBarItemCalendar.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20426));
            EmailGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20478));
            EmailListItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20478));
            TasksGroup.Caption = PELDEBEX.Client.Config.ItemName.TaskPlural;
            TaskItem.Caption = PELDEBEX.Client.Config.ItemName.TaskPlural;
            AdditionalGroup.Caption = PELDEBEX.Client.Config.ItemName.OpportunityPlural;
            AdditionalItem.Caption = PELDEBEX.Client.Config.ItemName.OpportunityPlural;
            LeadsGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20530));
            LeadsListItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20530));
            MapGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20584));
            MapItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20584));
            OrdersGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20634));
            OrdersListItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20634));
            SearchGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20702));
            ContractsListItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20702));
            InvoicesGroupOld.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20746));
            InvoicesListItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20746));
            ReportItem2.Caption = StringLookup.StringLookup.Get(20796);
            MessagesListItem.Caption = StringLookup.StringLookup.Get(20834);
            ReportItem4.Caption = StringLookup.StringLookup.Get(20866);
            ReminderListItem.Caption = StringLookup.StringLookup.Get(20902);
            ReportItem6.Caption = StringLookup.StringLookup.Get(20940);
            NotesGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20978));
            NotesArchiveItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(20978));
            SavedSearchesGroup.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(21022));
            SavedSearchesItem.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(21022));
            LanguageBarButton.Caption = PELDEBEX.Client.Language.LanguageService.GetString(StringLookup.StringLookup.Get(21092));
            SavedSearchPluralItem.Caption = PELDEBEX.Client.Config.ItemName.SavedSearchPlural;
            SmsGroup.Caption = PELDEBEX.Client.Config.ItemName.SMSPlural;
            SmsItem.Caption = PELDEBEX.Client.Config.ItemName.SMSPlural;
        }
    }
}
