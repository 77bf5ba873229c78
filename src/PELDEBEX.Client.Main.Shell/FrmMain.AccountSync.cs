/*
 * Keeps the main window's ribbon and status bar in step with account synchronization, and also
 * handles search input and opening a few modules. When the account list changes, UpdateSyncMenu
 * adds a SyncRibbon entry to ItemsById for each newly listed account that passes the feature
 * checks and tears down entries for accounts no longer listed. Each entry holds its own set of
 * buttons, progress bar and log form. RefreshAccountSync polls the server for one account and then
 * updates that entry's widgets on the UI thread through UpdateAccountProgress. The remaining
 * handlers drive a single shared sync indicator from the sync events and append each message to a
 * log form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Identity;
using Microsoft.Extensions.Logging;
using OpenTabs;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Default.EventArgs;
using PELDEBEX.Client.Framework.Search.EventArgs;
using PELDEBEX.Client.Global;
using PELDEBEX.Client.Icon;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Main.Shell.Properties;
using PELDEBEX.ServerCluster.License;
using PELDEBEX.ServerCluster.Module;
using PELDEBEX.Utils.Common;
using ClientFeatureType = PELDEBEX.ServerCluster.License.ClientFeatureType;

namespace PELDEBEX.Client.Main.Shell
{
    public sealed partial class FrmMain : BaseForm
    {
        #region Account Sync

        #region AsyncRequest

        /// <summary>
        /// Applies a batch of progress records for the combined sync. Every message goes to the
        /// secondary log, but only the newest record (the last in the list) sets the widget state.
        /// An empty list appends nothing visible and leaves the buttons and bar unchanged.
        /// </summary>
        private void UpdateAllAccountsProgress(IList<AsyncRequestProgress> list)
        {
            GetSecondarySyncLogForm().AddMessages(list.Select(item => item.Message).ToList());

            if (list.Count != 0)
            {
                var item = list[list.Count - 1];
                // Waiting means the sync is still running, so the progress bar and cancel button
                // are shown. Any other status hides them and switches the caption to its done
                // form.
                if (item.Status == AsyncRequestStatus.Waiting)
                {
                    syncAllProgressItem.Visibility = btnCancelQuickBooksSync.Visibility = BarItemVisibility.Always;
                    btnCancelQuickBooksSync.Enabled = true;
                    btnQuickBooksSyncLog.Caption = LanguageService.GetString(LanguageResource.SingleMailBox_StatusSyncTimeElapsed, "QuickBooks");
                }
                else
                {
                    syncAllProgressItem.Visibility = btnCancelQuickBooksSync.Visibility = BarItemVisibility.Never;
                    btnCancelQuickBooksSync.Enabled = false;
                    btnQuickBooksSyncLog.Caption = LanguageService.GetString(LanguageResource.SingleMailBox_StatusSyncTimeElapsedDone, "QuickBooks");
                }

                // Progress
                syncAllProgressRepository.Minimum = 0;
                // The bar runs from 0 to Total and sits at Current. For example, a last record
                // with Total 40 and Current 12 shows 12 of 40.
                syncAllProgressRepository.Maximum = item.Total;
                syncAllProgressItem.EditValue = item.Current;
            }
        }

        #endregion

        #region AccoutnItem

        /// <summary>
        /// Per-account counterpart of UpdateAllAccountsProgress, with the same last-record rule. An
        /// id with no entry in ItemsById is ignored, because the account may have been removed
        /// between the poll and this call.
        /// </summary>
        private void UpdateAccountProgress(Guid requestId, IList<AsyncRequestProgress> list)
        {
            if (!ItemsById.TryGetValue(requestId, out var item))
                return;

            item.GetSyncLogForm().AddMessages(list.Select(progress => progress.Message).ToList());

            if (list.Count != 0)
            {
                var progressItem = list[list.Count - 1];
                if (progressItem.Status == AsyncRequestStatus.Waiting)
                {
                    item.GetProgressItem().Visibility = BarItemVisibility.Always;
                    item.GetCancelButton().Visibility = BarItemVisibility.Always;
                    item.GetCancelButton().Enabled = true;
                    item.GetSyncButton().Caption = BuildSyncCaption(item.Name, true);
                }
                else
                {
                    item.GetProgressItem().Visibility = BarItemVisibility.Never;
                    item.GetCancelButton().Visibility = BarItemVisibility.Never;
                    item.GetCancelButton().Enabled = false;
                    item.GetSyncButton().Caption = BuildSyncCaption(item.Name, false);
                }

                // Progress
                item.GetProgressBarRepository().Minimum = 0;
                item.GetProgressBarRepository().Maximum = progressItem.Total;
                item.GetProgressItem().EditValue = progressItem.Current;
            }
        }

        /// <summary>
        /// Chooses the running caption when isEnable is true and the done caption otherwise. Both
        /// captions are filled with the account name.
        /// </summary>
        private string BuildSyncCaption(string name, bool isEnable)
        {
            return isEnable ? LanguageService.GetString(LanguageResource.SingleMailBox_StatusSyncTimeElapsed, name)
            : LanguageService.GetString(LanguageResource.SingleMailBox_StatusSyncTimeElapsedDone, name);
        }

        private string BuildSyncNowCaption(string name)
        {
            return LanguageService.GetString(LanguageResource.SingleMailBox_Status, name);
        }

        private string GetRemoveCaption()
        {
            return LanguageService.GetString(LanguageResource.SingleMailBox_Caption_New_Id);
        }
        #endregion

        #region Sync timer

        /// <summary>
        /// Polls the server for one account's sync progress and pushes the result to its widgets.
        /// The IsRunning flag under SyncLock keeps two calls for the same account from overlapping.
        /// </summary>
        private void RefreshAccountSync(Guid accountId)
        {
            if (!ItemsById.TryGetValue(accountId, out var item))
                return;

            using (TimedLock.Lock(item.SyncLock))
            {
                // This early return happens before the try block. As a result, the finally below
                // never clears the flag owned by the call that is already running.
                if (item.GetIsRunning())
                    return;
                else
                    item.SetIsRunning(true);
            }

            try
            {
                // Returning here still passes through the finally block, so the running flag is
                // reset even when the client is offline.
                if (!Global.Global.IsClientConnected)
                    return;

                // ProcessedCount works as a countdown of skipped polls. The server is only queried
                // once it drops to zero or below. From 0 the next call goes to -1 and fetches at
                // once.
                item.SetProcessedCount(item.GetProcessedCount() - 1);
                if (item.GetProcessedCount() > 0)
                    return;

                (var latestSyncTime, var progressList) = ServerProvider.Instance.Server.AccountSyncDB.GetProgressList(accountId, item.GetTransferredBytes());

                // The first value returned is stored here and passed back as the second argument
                // on the next GetProgressList call for this account.
                item.SetTransferredBytes(latestSyncTime);

                if(progressList.Count == 0)
                {
                    // Consecutive empty results raise ErrorCount. At 5 the count is clamped and
                    // the countdown is set to 3. From then on, the next two calls go 3→2 and 2→1
                    // and return, and the third goes 1→0 and fetches. This continues until a
                    // non-empty result resets both counters.
                    item.SetErrorCount(item.GetErrorCount() + 1);
                    if(item.GetErrorCount() >= 5)
                    {
                        item.SetErrorCount(5);
                        item.SetProcessedCount(3);
                    }
                    else
                    {
                        item.SetProcessedCount(0);
                    }
                }
                else
                {
                    item.SetProcessedCount(0);
                    item.SetErrorCount(0);
                }

                // Invoke runs the widget update on the form's UI thread and waits for it to
                // finish. Bar items must not be touched from the polling thread.
                Invoke(new Action(() => UpdateAccountProgress(accountId, progressList)));
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "UpdateSyncTimer Error!");
            }
            finally
            {
                using (TimedLock.Lock(item.SyncLock))
                {
                    item.SetIsRunning(false);
                }
            }
        }

        #endregion

        /// <summary>
        /// Event bridge that casts the payload to AccountSyncChangedArgs and rebuilds the sync menu
        /// from the account list it carries.
        /// </summary>
        private EventArgs OnAccountsChanged(object sender, object target, EventArgs e)
        {
            var args = (AccountSyncChangedArgs)e;

            UpdateSyncMenu(args.Accounts);

            return EventArgs.Empty;
        }

        /// <param name="accounts">Will be all accounts. It's not just updated account.</param>
        private void UpdateSyncMenu(IList<AccountBase> accounts)
        {
            // The mailbox sync button is shown only when a MailBox account exists and its feature
            // is enabled. The match is on the exact type, so subclasses do not count.
            var moduleAccess = accounts.Any(item => item.GetType() == typeof(MailBox)) && Global.Global.IsEnabled(ClientFeatureType.MailBox);
            btnSyncOutlook.Visibility = moduleAccess ? BarItemVisibility.Always : BarItemVisibility.Never;

            // The all-accounts sync button needs at least one account of the two types checked
            // here, plus at least one of the two features.
            var calendarAccess = accounts.Any(item => item.GetType() == typeof(Microsoft365Account) || item.GetType() == typeof(GoogleAccount)) && (Global.Global.IsEnabled(ClientFeatureType.Microsoft365Calendars) || Global.Global.IsEnabled(ClientFeatureType.GoogleCalendars));
            btnSyncQuickBooks.Visibility = calendarAccess ? BarItemVisibility.Always : BarItemVisibility.Never;

            // The sync log button follows the mailbox sync button's visibility.
            btnSyncLog.Visibility = btnSyncOutlook.Visibility == BarItemVisibility.Never ? BarItemVisibility.Never : BarItemVisibility.Always;

            // Hiding the all-accounts button also hides its log, progress bar and cancel button.
            // Otherwise a running progress display would remain with no way to open it.
            if(btnSyncQuickBooks.Visibility == BarItemVisibility.Never)
            {
                btnQuickBooksSyncLog.Visibility = BarItemVisibility.Never;
                syncAllProgressItem.Visibility = btnCancelQuickBooksSync.Visibility = BarItemVisibility.Never;
            }
            else
            {
                btnQuickBooksSyncLog.Visibility = BarItemVisibility.Always;
            }

            // Account item
            var myItems = new List<IdentifiedRecord>();
            // Only account types whose mailbox feature is enabled get their own status-bar entry.
            // Disabling a feature therefore removes those entries through removeTargets below.
            if(Global.Global.IsEnabled(ClientFeatureType.GoogleMailBox))
            {
                // Google Account
                var googleAccounts = accounts.OfType<GoogleAccount>().Select(item => (IdentifiedRecord)item);
                myItems.AddRange(googleAccounts);
            }
            if (Global.Global.IsEnabled(ClientFeatureType.Microsoft365MailBox))
            {
                // Microsoft 365 Account
                var microsoft365Accounts = accounts.OfType<Microsoft365Account>().Select(item => (IdentifiedRecord)item);
                myItems.AddRange(microsoft365Accounts);
            }

            // ToList takes a snapshot of the stale ids now. The removal loop changes ItemsById,
            // and enumerating its Keys while removing would throw.
            var removeTargets = ItemsById.Keys.Where(key => myItems.All(item => item.GetIdentifier() != key))
                .ToList();
            // Lazily filters myItems against ItemsById, so an account that already has an entry is
            // not built again.
            var addTargets = myItems.Where(item => !ItemsById.ContainsKey(item.GetIdentifier()));

            foreach (var target in addTargets)
            {
                var newItem = AddAccountSyncItems(target.Name);
                // All of these buttons share NavigationBarItems_ItemClick. The Tag and Name values
                // set here are what tie a click to its account id or SyncRibbon.
                newItem.GetSyncButton().Tag = target.GetIdentifier();
                newItem.GetLogButton().Tag = newItem;
                newItem.GetCancelButton().Name = target.GetIdentifier().ToString();
                ItemsById.Add(target.GetIdentifier(), newItem);
            }

            // Runs over every entry, old and new, so earlier entries are shown again after each
            // rebuild.
            foreach(var item in ItemsById.Values)
            {
                item.GetSyncButton().Visibility = BarItemVisibility.Always;
                item.GetLogButton().Visibility = BarItemVisibility.Always;
            }


            foreach (var target in removeTargets)
            {
                if(ItemsById.TryGetValue(target, out var item))
                {
                    RemoveAccountSyncItems(item);
                    ItemsById.Remove(target);
                }
            }

            // The whole sync menu and ribbon group are hidden only when no per-account entries
            // exist and both global sync buttons are hidden.
            if (ItemsById.Count == 0 && btnSyncOutlook.Visibility == BarItemVisibility.Never && btnSyncQuickBooks.Visibility == BarItemVisibility.Never)
            {
                accountSyncMenu.Visibility = BarItemVisibility.Never;
                groupSync.Visible = false;
            }
            else
            {
                accountSyncMenu.Visibility = BarItemVisibility.Always;
                groupSync.Visible = true;
            }
        }

        /// <summary>
        /// Creates one account's widgets and returns them wrapped in a SyncRibbon. The caller must
        /// register the returned object in ItemsById.
        /// </summary>
        private SyncRibbon AddAccountSyncItems(string accountName)
        {
            // The anchor is found once by scanning the status bar for btnLineSetup's link, then
            // cached in anchorLink. Every per-account item is inserted at that link's position.
            if (anchorLink == null)
            {
                foreach (BarItemLink link in ribbonStatusBar.ItemLinks)
                {
                    if (link.Item == btnLineSetup)
                        anchorLink = link;
                }
            }

            var newItem = new SyncRibbon() {Name = accountName};

            var newBarItem = new BarButtonItem();
            m_ribbonControl.Items.Add(newBarItem);
            newBarItem.Caption = BuildSyncCaption(newItem.Name, false); ;

            // The sync button is linked into the sync dropdown menu, not into the status bar.
            accountSyncMenu.LinksPersistInfo.Add(new LinkPersistInfo(newBarItem));
            newBarItem.Id = m_ribbonControl.Manager.GetNewItemId();
            newBarItem.ImageOptions.Image = Resources.email_sync;
            newBarItem.Name = "Item_Sync_Time_Elapsed_" + accountName;
            newBarItem.ItemClick += new ItemClickEventHandler(NavigationBarItems_ItemClick);

            newItem.SetSyncButton(newBarItem);

            newBarItem = new BarButtonItem();
            m_ribbonControl.Items.Add(newBarItem);
            newBarItem.Caption = BuildSyncNowCaption(newItem.Name);
            newBarItem.Id = m_ribbonControl.Manager.GetNewItemId();
            newBarItem.ImageOptions.Image = Resources.email_sync;
            newBarItem.Name = "Item_Cancel_Sync_" + accountName;
            // BeginGroup draws a separator in front of each account's group of status-bar items.
            var newLink = ribbonStatusBar.ItemLinks.Insert(anchorLink, newBarItem);
            newLink.BeginGroup = true;
            newBarItem.ItemClick += new ItemClickEventHandler(NavigationBarItems_ItemClick);

            newItem.SetLogButton(newBarItem);
            newItem.SetLogButtonLink(newLink);

            // Each account gets its own progress repository, so one account's Minimum and Maximum
            // do not affect another's bar.
            var newRepositoryItem = new RepositoryItemProgressBar();
            m_ribbonControl.RepositoryItems.Add(newRepositoryItem);
            newRepositoryItem.ShowTitle = true;
            newItem.SetProgressBarRepository(newRepositoryItem);

            var newBarEditItem = new BarEditItem();
            m_ribbonControl.Items.Add(newBarEditItem);
            newBarEditItem.Edit = newItem.GetProgressBarRepository();
            newBarEditItem.EditWidth = 100;
            newBarEditItem.Id = m_ribbonControl.Manager.GetNewItemId();
            newBarEditItem.Name = "Item_Progress_Bar_" + newItem.Name;
            // The progress bar and cancel button start hidden. UpdateAccountProgress shows them
            // only while a record is in the Waiting state.
            newBarEditItem.Visibility = BarItemVisibility.Never;
            newLink = ribbonStatusBar.ItemLinks.Insert(anchorLink, newBarEditItem);
            newItem.SetProgressItem(newBarEditItem);
            newItem.SetProgressItemLink(newLink);

            // Cancel progress button
            newBarItem = new BarButtonItem();
            m_ribbonControl.Items.Add(newBarItem);
            newBarItem.Caption = GetRemoveCaption();
            newBarItem.Id = m_ribbonControl.Manager.GetNewItemId();
            newBarItem.ImageOptions.Image = Resources.delete;
            newBarItem.Name = "Item_Button_Cancel_" + newItem.Name;
            newBarItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            newBarItem.Visibility = BarItemVisibility.Never;
            newLink = ribbonStatusBar.ItemLinks.Insert(anchorLink, newBarItem);
            newBarItem.ItemClick += new ItemClickEventHandler(NavigationBarItems_ItemClick);
            newItem.SetCancelButton(newBarItem);
            // The cancel button's status-bar link is stored through SetSyncButtonLink.
            // RemoveAccountSyncItems removes that link together with the cancel button.
            newItem.SetSyncButtonLink(newLink);

            // Sync log
            newItem.SetSyncLogForm(new FrmSyncLog());
            // Makes the ribbon pick up the items that were added at runtime.
            m_ribbonControl.ForceInitialize(true);

            return newItem;
        }

        /// <summary>
        /// Reverses AddAccountSyncItems. For each widget, the status-bar link is removed first,
        /// then the item is taken out of the ribbon's collection, and only then is it disposed.
        /// </summary>
        private void RemoveAccountSyncItems(SyncRibbon accountItem)
        {
            ribbonStatusBar.ItemLinks.Remove(accountItem.GetSyncButtonLink());
            m_ribbonControl.Items.Remove(accountItem.GetCancelButton());
            accountItem.GetCancelButton().Dispose();

            ribbonStatusBar.ItemLinks.Remove(accountItem.GetProgressItemLink());
            m_ribbonControl.Items.Remove(accountItem.GetProgressItem());
            accountItem.GetProgressItem().Dispose();
            m_ribbonControl.RepositoryItems.Remove(accountItem.GetProgressBarRepository());
            accountItem.GetProgressBarRepository().Dispose();

            ribbonStatusBar.ItemLinks.Remove(accountItem.GetLogButtonLink());
            m_ribbonControl.Items.Remove(accountItem.GetLogButton());
            accountItem.GetLogButton().Dispose();

            m_ribbonControl.Items.Remove(accountItem.GetSyncButton());
            accountItem.GetSyncButton().Dispose();

            // The per-account log form is owned by the SyncRibbon and is disposed with it.
            accountItem.GetSyncLogForm().Dispose();

            // Repaints all three containers so the removed items disappear at once.
            accountSyncMenu.Refresh();
            ribbonStatusBar.Refresh();
            m_ribbonControl.Refresh();
        }
        #endregion

        /// <summary>
        /// Shows the shared progress bar and cancel button for a mailbox sync, and logs and
        /// displays the start message.
        /// </summary>
        private EventArgs OnAccountSyncStarted(object sender, object target, EventArgs e)
        {
            var args = (AccountSyncStartArgs)e;
            btnSyncLog.Caption = args.Message;
            GetSyncLogForm().AddMessage(args.Message);

            progressEdit.Visibility = btnCancelSync.Visibility = BarItemVisibility.Always;
            btnCancelSync.Enabled = true;

            return null;
        }

        /// <summary>
        /// Moves the shared bar to Current of Total. The caption is filled with the text
        /// "Current/Total", for example "3/10".
        /// </summary>
        private EventArgs OnAccountSyncProgress(object sender, object target, EventArgs e)
        {
            var args = (AccountSyncProgressArgs)e;
            progressRepository.Minimum = 0;
            progressRepository.Maximum = args.Total;
            progressEdit.EditValue = args.Current;

            btnSyncLog.Caption = LanguageService.GetString(LanguageResource.SingleMailBox_StatusSyncTimeElapsed, args.Current + "/" + args.Total);
            GetSyncLogForm().AddMessage(args.Message);

            return null;
        }

        /// <summary>
        /// Failure changes only the caption and the log. The progress bar and cancel button stay as
        /// they are until the done event hides them.
        /// </summary>
        private EventArgs OnAccountSyncFailed(object sender, object target, EventArgs e)
        {
            var args = (AccountSyncExceptionArgs)e;

            btnSyncLog.Caption = LanguageResource.SingleMailBox_StatusSyncTimeElapsedException;
            GetSyncLogForm().AddMessage(args.Message);

            return null;
        }

        /// <summary>
        /// Hides the shared progress widgets and shows the final message.
        /// </summary>
        private EventArgs OnAccountSyncDone(object sender, object target, EventArgs e)
        {
            var args = (AccountSyncDoneArgs)e;

            progressEdit.Visibility = btnCancelSync.Visibility = BarItemVisibility.Never;
            btnSyncLog.Caption = args.Message;
            GetSyncLogForm().AddMessage(args.Message);
            
            return null;
        }

        private EventArgs OnFlashWindowRequested(string sender, object target, EventArgs e)
        {
            // Passes the largest uint value to FlashWindowHelper.Flash.
            FlashWindowHelper.Flash(uint.MaxValue);

            return EventArgs.Empty;
        }

        /// <summary>
        /// Runs only on Enter. A collapsed search group is expanded with its first link selected
        /// before the search runs.
        /// </summary>
        private void OnSearchKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            if (!SearchGroup.Expanded)
            {
                SearchGroup.Expanded = true;
                SearchGroup.SelectedLink = SearchGroup.ItemLinks[0];
            }

            string string2Search = (string)((BaseEdit)sender).EditValue;
            // An empty or null search text opens the group but starts no search.
            if(!string.IsNullOrEmpty(string2Search))
            {
                Actions.PerformAction(ModuleInfoCollection.InstanceOf()[SearchModuleInfoItem.SearchAdvanced].Xml, ModuleInfoCollection.InstanceOf()[SearchModuleInfoItem.SearchAdvanced].Model,
                this, new SearchRequestArgs(string2Search));
            }
        }

        private void OnSearchButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The button's Tag holds an icon id. Only the SearchAdvanced icon opens the advanced
            // search dialog, and every other button runs the same path as pressing Enter.
            if ((int)e.Button.Tag == ControlIconList.SearchAdvanced)
            {
                OpenAdvancedSearch();
            }
            else
            {
                if (!SearchGroup.Expanded)
                {
                    SearchGroup.Expanded = true;
                    SearchGroup.SelectedLink = SearchGroup.ItemLinks[0];
                }

                string string2Search = (string)((BaseEdit)sender).EditValue;
                if (!string.IsNullOrEmpty(string2Search))
                {
                    Actions.PerformAction(ModuleInfoCollection.InstanceOf()[SearchModuleInfoItem.SearchAdvanced].Xml, ModuleInfoCollection.InstanceOf()[SearchModuleInfoItem.SearchAdvanced].Model,
                    this, new SearchRequestArgs(string2Search));
                }
            }
        }

        private void ShowPreferences()
        {
            // Reuses the content module's existing primary module if there is one and creates a
            // new one otherwise.
            var mod = ModuleInfoCollection.InstanceOf()[FrmContent.ModuleName].PrimaryModule ?? ModuleInfoCollection.InstanceOf()[FrmContent.ModuleName].CreateModule(this, true);
            mod.ShowUI(false, this, true);
        }

        private void ShowBackgroundManager()
        {
            // Runs the release-note module's action with no arguments.
            PELDEBEX.Client.Framework.Actions.PerformAction(ModuleInfoCollection.InstanceOf()[ReleaseNoteModuleInfoItem.ReleaseNote].Xml, ModuleInfoCollection.InstanceOf()[ReleaseNoteModuleInfoItem.ReleaseNote].Model,
                   this, null);
        }

        private void ShowProfile()
        {
            // Reuses the about module's primary instance if it exists and otherwise creates one,
            // then shows it.
            var frmAbout = ModuleInfoCollection.InstanceOf()[AboutModuleInfoItem.UcAbout].PrimaryModule ?? ModuleInfoCollection.InstanceOf()[AboutModuleInfoItem.UcAbout].CreateModule(true);
            frmAbout.ShowUI(false, this, true);
        }
    }
}
