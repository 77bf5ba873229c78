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
   private void ApplyLocalizedText()
   {
      fileGroup.Text = LanguageService.GetString("1068");
      btnNewCategory.Caption = btnNewCategory.Hint = LanguageService.GetString("1010", EntityName.Category);
      btnNewCompany.Caption = btnNewCompany.Hint = LanguageService.GetString("1010", EntityName.Company);
      btnNewContact.Caption = btnNewContact.Hint = LanguageService.GetString("1010", EntityName.Contact);
      aboutButton.Caption = aboutButton.Hint = LanguageService.GetString("1010", EntityName.Project);
      groupCreate.Text = LanguageService.GetString("1028");
      groupEdit.Text = LanguageService.GetString("1043");
      btnNewFile.Caption = btnNewFile.Hint = LanguageService.GetString("1010", LanguageService.GetString("1150"));
      btnNewSms.Caption = btnNewSms.Hint = LanguageService.GetString("1010", LanguageService.GetString("1204"));
      btnNewNamedItem.Caption = btnNewNamedItem.Hint = String.Format(LanguageService.GetString("1010"), LanguageService.GetString("1058"));
      btnNewEvent.Caption = btnNewEvent.Hint = LanguageService.GetString("1010", LanguageService.GetString(StringLookup.StringLookup.Get(21514)));
      m_roster.Caption = m_roster.Hint = LanguageService.GetString("1010", LanguageService.GetString("1174"));
      btnNewLinkedRecord.Caption = btnNewLinkedRecord.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(21554), LanguageService.GetString("1174"));
      archiveButton.Caption = archiveButton.Hint = LanguageService.GetString("1010", ItemName.Opportunity);
      btnNewTask.Caption = btnNewTask.Hint = LanguageService.GetString("1010", ItemName.Task);
      backupButton.Caption = backupButton.Hint = LanguageService.GetString("1010", ItemName.Estimate);
      btnNewInvoice.Caption = btnNewInvoice.Hint = LanguageService.GetString("1010", ItemName.Invoice);
      btnNewPayment.Caption = btnNewPayment.Hint = LanguageService.GetString("1010", LanguageService.GetString("1270"));
      aboutButton2.Caption = aboutButton2.Hint = LanguageService.GetString("1010", LanguageService.GetString("1280"));
      btnNewOrder.Caption = btnNewOrder.Hint = LanguageService.GetString("1010", LanguageService.GetString("1300"));
      btnNewShipment.Caption = btnNewShipment.Hint = LanguageService.GetString("1010", LanguageService.GetString("1307"));
      btnNewQuote.Caption = btnNewQuote.Hint = LanguageService.GetString("1010", LanguageService.GetString(StringLookup.StringLookup.Get(21680)));
      fileMenu.Caption = fileMenu.Hint = LanguageService.GetString("1010", LanguageService.GetString(StringLookup.StringLookup.Get(21724)));
      btnNewNote.Caption = btnNewNote.Hint = LanguageService.GetString("1010", LanguageService.GetString(StringLookup.StringLookup.Get(21778)));
      btnSettings.Caption = btnSettings.Hint = LanguageService.GetString("1308");
      dataGroup.Text = LanguageService.GetString("1309");
      dashboardMenu.Caption = dashboardMenu.Hint = LanguageService.GetString("1309");
      btnSearch.Caption = btnSearch.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(21938));
      EditModeBarButton.Caption = EditModeBarButton.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(21990));
      groupTools.Text = LanguageService.GetString(StringLookup.StringLookup.Get(20702));
      btnProperties.Caption = LanguageService.GetString(StringLookup.StringLookup.Get(20702));
      btnProperties.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22044));
      adminGroup.Text = LanguageService.GetString(StringLookup.StringLookup.Get(22104));
      accountSyncMenu.Caption = accountSyncMenu.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22104));
      accountsMenuItem.Caption = accountsMenuItem.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22144));
      applyFilterButton.Caption = applyFilterButton.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22198));
      btnClose.Caption = btnClose.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(13564));
      btnExit.Caption = btnExit.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22252));
      foreach (var item in ItemsById)
      {
         item.Value.GetSyncButton().Caption = BuildSyncCaption(item.Value.Name, false);
         item.Value.GetLogButton().Caption = BuildSyncNowCaption(item.Value.Name);
         item.Value.GetCancelButton().Caption = GetRemoveCaption();
      }

      groupImport.Text = LanguageService.GetString("1314");
      helpMenu.Caption = helpMenu.Hint = LanguageService.GetString("1318");
      btnCut.Caption = LanguageService.GetString(StringLookup.StringLookup.Get(22414));
      btnCopy.Caption = LanguageService.GetString(StringLookup.StringLookup.Get(22460));
      auditButton.Caption = LanguageService.GetString(StringLookup.StringLookup.Get(22514));
      btnPrint.Caption = btnPrint.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22558));
      m_btnOpPanelBackGroud.Caption = m_btnOpPanelBackGroud.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22620));
      btnBackgroundManager.Caption = btnBackgroundManager.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22678));
      btnSave.Caption = btnSave.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22734));
      btnUserRoles.Caption = btnUserRoles.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22784));
      btnAuditLog.Caption = btnAuditLog.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22846));
      accountGroup.Text = LanguageService.GetString(StringLookup.StringLookup.Get(22906));
      btnManageUsers.Caption = btnManageUsers.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22906));
      groupHelp.Text = LanguageService.GetString(StringLookup.StringLookup.Get(22958));
      menuHelp.Caption = menuHelp.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22958));
      btnAbout.Caption = btnAbout.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(22998));
      btnLogout.Caption = btnLogout.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(23058));
      btnOptions.Caption = btnOptions.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(23136));
      btnChangePassword.Caption = btnChangePassword.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(23196));
      btnHelpLink.Caption = btnHelpLink.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(23250));
      btnRestore.Caption = btnRestore.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(23308));
      btnExportExcel.Caption = btnExportExcel.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(23356));
      btnImportFile.Caption = btnImportFile.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(23398));
      editLanguage.Caption = editLanguage.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(20702));
      btnExportPdf.Caption = btnExportPdf.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(23438));
      btnHelpContents.Caption = btnHelpContents.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(2062));
      groupView.Text = LanguageService.GetString(StringLookup.StringLookup.Get(23492));
      exitAllButton.Caption = exitAllButton.Hint = LanguageService.GetString(StringLookup.StringLookup.Get(23492));
   }
   #endregion

   #region Protected Methods
   protected override void Dispose(bool disposing)
   {
      //Unsubscribe from language service
      if(disposing)
      {
         LanguageService.LanguageChanged -= OnConnectionStateChanged;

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
