/*
 * Fills the main window's ribbon groups, buttons and menus with text from LanguageService, and
 * detaches the form from that service when it is disposed. ApplyLocalizedText reads every label
 * from the service each time it runs, so calling it again after a language change replaces the old
 * text. Keys are either literal strings or values returned by StringLookup.StringLookup.Get, and
 * both kinds go to GetString the same way. Dispose removes the OnLanguageChanged handler from the
 * LanguageChanged event before releasing the designer components.
 */
namespace PELDEBEX.Client.Main.Shell;

using System;
using System.Linq;
using Vanara.PInvoke;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;

using BarItemLink = DevExpress.XtraBars.BarItemLink;
using DevExpress.XtraBars;

using PELDEBEX.Client.Config;
using PELDEBEX.Client.Login;
using PELDEBEX.Client.Access;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Language;

public sealed partial class FrmMain : BaseForm
{
   #region Private Methods
   /// <summary>
   /// Only assignments, with no branching, so a new control can be added anywhere in the list. In a
   /// chained assignment the lookup runs once, and that one string is stored in Hint and then in
   /// Caption.
   /// </summary>
   private void ApplyLocalizedText()
   {
      groupNew.Text = LanguageService.GetString("1068");
      // Key "1010" works as a template that takes a noun. The same key builds every "new" label
      // below, with the noun coming from EntityName, ItemName or another translated key.
      btnNewCategory.Caption = btnNewCategory.Hint = LanguageService.GetString("1010", EntityName.Category);
      btnNewCompany.Caption = btnNewCompany.Hint = LanguageService.GetString("1010", EntityName.Company);
      btnNewContact.Caption = btnNewContact.Hint = LanguageService.GetString("1010", EntityName.Contact);
      btnNewProject.Caption = btnNewProject.Hint = LanguageService.GetString("1010", EntityName.Project);
      groupEdit.Text = LanguageService.GetString("1028");
      groupTools.Text = LanguageService.GetString("1043");
      // The noun is translated before it is inserted, so both the template and its argument follow
      // the current language.
      btnNewEmail.Caption = btnNewEmail.Hint = LanguageService.GetString("1010", LanguageService.GetString("1150"));
      btnNewSms.Caption = btnNewSms.Hint = LanguageService.GetString("1010", LanguageService.GetString("1204"));
      // Here the template is fetched without an argument and filled by String.Format. Its
      // placeholders must therefore suit String.Format: an unescaped brace, or an index above {0},
      // would throw FormatException.
      btnNewCalendarEntry.Caption = btnNewCalendarEntry.Hint = String.Format(LanguageService.GetString("1010"), LanguageService.GetString("1058"));
      btnNewNote.Caption = btnNewNote.Hint = LanguageService.GetString("1010", LanguageService.GetString(StringLookup.StringLookup.Get(21514)));
      m_roster.Caption = m_roster.Hint = LanguageService.GetString("1010", LanguageService.GetString("1174"));
      // This uses a different template key but the same noun as m_roster on the line above, so
      // both roster entries name the same thing.
      btnRosterAdd.Caption = btnRosterAdd.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(21554), LanguageService.GetString("1174"));
      btnNewOpportunity.Caption = btnNewOpportunity.Hint = LanguageService.GetString("1010", ItemName.Opportunity);
      btnNewTask.Caption = btnNewTask.Hint = LanguageService.GetString("1010", ItemName.Task);
      btnNewEstimate.Caption = btnNewEstimate.Hint = LanguageService.GetString("1010", ItemName.Estimate);
      btnNewInvoice.Caption = btnNewInvoice.Hint = LanguageService.GetString("1010", ItemName.Invoice);
      btnNewWaybill.Caption = btnNewWaybill.Hint = LanguageService.GetString("1010", LanguageService.GetString("1270"));
      btnNewTicket.Caption = btnNewTicket.Hint = LanguageService.GetString("1010", LanguageService.GetString("1280"));
      btnNewBulkEmail.Caption = btnNewBulkEmail.Hint = LanguageService.GetString("1010", LanguageService.GetString("1300"));
      btnNewShipment.Caption = btnNewShipment.Hint = LanguageService.GetString("1010", LanguageService.GetString("1307"));
      btnNewTemplate.Caption = btnNewTemplate.Hint = LanguageService.GetString("1010", LanguageService.GetString(StringLookup.StringLookup.Get(21680)));
      newAppointmentMenu.Caption = newAppointmentMenu.Hint = LanguageService.GetString("1010", LanguageService.GetString(StringLookup.StringLookup.Get(21724)));
      btnNewCall.Caption = btnNewCall.Hint = LanguageService.GetString("1010", LanguageService.GetString(StringLookup.StringLookup.Get(21778)));
      // No argument is passed, so the looked-up text is used as it stands.
      btnShowMap.Caption = btnShowMap.Hint = LanguageService.GetString("1308");
      // The group and the dashboard menu share one key, so their labels always match.
      groupGadgets.Text = LanguageService.GetString("1309");
      dashboardMenu.Caption = dashboardMenu.Hint = LanguageService.GetString("1309");
      btnAddGadgets.Caption = btnAddGadgets.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(21938));
      btnEditGadgets.Caption = btnEditGadgets.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(21990));
      groupSearch.Text = LanguageService.GetString(StringLookup.StringLookup.Get(20702));
      // Caption and hint come from different keys here, so the hint can hold longer text than the
      // button label. The caption key also labels groupSearch and searchEditItem.
      btnAdvancedSearch.Caption = LanguageService.GetString(StringLookup.StringLookup.Get(20702));
      btnAdvancedSearch.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22044));
      groupSync.Text = LanguageService.GetString(StringLookup.StringLookup.Get(22104));
      accountSyncMenu.Caption = accountSyncMenu.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22104));
      btnSyncOutlook.Caption = btnSyncOutlook.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22144));
      btnSyncQuickBooks.Caption = btnSyncQuickBooks.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22198));
      btnQuickBooksSyncLog.Caption = btnQuickBooksSyncLog.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(13564));
      btnCancelQuickBooksSync.Caption = btnCancelQuickBooksSync.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22252));
      // Captions for the per-item buttons are built by helper methods from each entry's Name
      // rather than looked up by key. Only Caption is set, so these buttons keep whatever Hint
      // they already had.
      foreach (var item in ItemsById)
      {
         item.Value.GetSyncButton().Caption = BuildSyncCaption(item.Value.Name, false);
         item.Value.GetLogButton().Caption = BuildSyncNowCaption(item.Value.Name);
         // The remove caption does not depend on the item, so every entry gets the same text.
         item.Value.GetCancelButton().Caption = GetRemoveCaption();
      }

      groupAccount.Text = LanguageService.GetString("1314");
      settingsMenu.Caption = settingsMenu.Hint = LanguageService.GetString("1318");
      // The profile, preferences and import buttons receive a Caption only; their Hint is left
      // unchanged.
      btnProfile.Caption = LanguageService.GetString(StringLookup.StringLookup.Get(22414));
      btnPreferences.Caption = LanguageService.GetString(StringLookup.StringLookup.Get(22460));
      btnImport.Caption = LanguageService.GetString(StringLookup.StringLookup.Get(22514));
      btnClipboard.Caption = btnClipboard.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22558));
      btnConsole.Caption = btnConsole.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22620));
      btnBackgroundManager.Caption = btnBackgroundManager.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22678));
      btnBandwidthTest.Caption = btnBandwidthTest.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22734));
      btnImportPortfolio.Caption = btnImportPortfolio.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22784));
      btnImportCategories.Caption = btnImportCategories.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22846));
      groupPostureDoc.Text = LanguageService.GetString(StringLookup.StringLookup.Get(22906));
      btnPostureDoc.Caption = btnPostureDoc.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22906));
      groupHelp.Text = LanguageService.GetString(StringLookup.StringLookup.Get(22958));
      menuHelp.Caption = menuHelp.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22958));
      btnGettingStarted.Caption = btnGettingStarted.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22998));
      btnKnowledgeBase.Caption = btnKnowledgeBase.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(23058));
      btnReleaseHistory.Caption = btnReleaseHistory.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(23136));
      btnOnlineGuides.Caption = btnOnlineGuides.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(23196));
      btnRemoteSupport.Caption = btnRemoteSupport.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(23250));
      btnFeedback.Caption = btnFeedback.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(23308));
      btnAbout.Caption = btnAbout.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(23356));
      btnExit.Caption = btnExit.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(23398));
      searchEditItem.Caption = searchEditItem.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(20702));
      btnSyncLog.Caption = btnSyncLog.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(23438));
      btnLicense.Caption = btnLicense.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(2062));
      // The buy group and the buy button share one key, so their labels always match.
      groupBuy.Text = LanguageService.GetString(StringLookup.StringLookup.Get(23492));
      btnBuy.Caption = btnBuy.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(23492));
   }
   #endregion

   #region Protected Methods
   /// <summary>
   /// Runs the managed cleanup only when disposing is true, then always hands off to the base class
   /// so the form's own resources are released.
   /// </summary>
   protected override void Dispose(bool disposing)
   {
      //Unsubscribe from language service
      if(disposing)
      {
         // Removing the handler means later language changes no longer call into a disposed form.
         // It also means the event's handler list no longer holds a reference to this form.
         LanguageService.LanguageChanged -= OnLanguageChanged;

         // components stays null when the designer created nothing that needs disposal, and
         // calling Dispose on null would throw NullReferenceException.
         if(components != null)
         {
            components.Dispose();
         }
      }

      //Call the base dispose
      base.Dispose(disposing);
   }
   #endregion
}
