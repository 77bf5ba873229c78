namespace PELDEBEX.Client.Framework
{
    // The names of the modules the loader (Main.Shell.Modules.Shared) creates.
    public static class Name
    {
        public static class Form
        {
            public const string EditAccount = "Account.Modules.EditAccount";
            public const string EntityListTreeControl = "Entity.Modules.EntityListTreeControl";
            public const string DeviceControl = "POS.Modules.DeviceControl";
            public const string SoftPhone = "SoftPhone.Modules.SoftPhone";
            public const string EditDocument = "Documents.Modules.EditDocument";
            public const string EditDocumentFolder = "Documents.Modules.EditDocumentFolder";
            public const string EditContactForm = "ContactForm.Modules.EditContactForm";
            public const string ContactClient = "ContactForm.Modules.ContactClient";
            public const string EditContactFormFolder = "ContactForm.Modules.EditContactFormFolder";
            public const string UnregisteredContact = "ContactForm.Modules.UnregisteredContact";
            public const string EmailAuth = "Email.Modules.EmailAuth";
            public const string EmailAccount = "Email.Modules.EmailAccount";
            public const string AddressBookAccount = "AddressBook.Modules.AddressBookAccount";
            public const string DuplicateVoiceMessages = "VoiceMessage.Modules.DuplicateVoiceMessages";
            public const string TranscribedVoiceMessages = "VoiceMessage.Modules.TranscribedVoiceMessages";
            public const string ExistingContactVoiceMessages = "VoiceMessage.Modules.ExistingContactVoiceMessages";
            public const string Survey = "Survey.Modules.Survey";
            public const string EditOutlookSync = "Outlook.Modules.EditOutlookSync";
            public const string EditWordPressAccount = "WordPressSync.Modules.EditWordPressAccount";
            public const string UnpublishedPost = "WordPressSync.Modules.UnpublishedPost";
            public const string EditPhonePanel = "Phone.Modules.EditPhonePanel";
            public const string EditMemberPost = "WordPressSync.Modules.EditMemberPost";
            public const string EditEntityFormRenderingTemplate = "Entity.Modules.EditEntityFormRenderingTemplate";
            public const string EditLink = "Link.Modules.EditLink";
            public const string EditRecordingRule = "Recording.Modules.EditRecordingRule";
            public const string EditARSScript = "Recording.Modules.EditARSScript";
            public const string ARSCallPanel = "Recording.Modules.ARSCallPanel";
            public const string EditCampaignForm = "Campaign.Modules.EditCampaignForm";
            public const string CampaignProspect = "Campaign.Modules.CampaignProspect";
            public const string EditCampaignFormProspect = "Campaign.Modules.EditCampaignFormProspect";
            public const string EditExternalInterfaceTransaction = "ExternalInterface.Modules.EditExternalInterfaceTransaction";
            public const string EditExternalInterfaceLog = "ExternalInterface.Modules.EditExternalInterfaceLog";
            public const string EditExternalInterfacePaymentRecord = "ExternalInterface.Modules.EditExternalInterfacePaymentRecord";
            public const string EditExternalInterfaceSetting = "ExternalInterface.Modules.EditExternalInterfaceSetting";
            public const string EditSkill = "CallCenter.Modules.EditSkill";
            public const string EditSkillTrainingSetting = "CallCenter.Modules.EditSkillTrainingSetting";
            public const string EditCallCenter = "CallCenter.Modules.EditCallCenter";
            public const string EditSoftPhoneCallInProgress = "SoftPhone.Modules.EditSoftPhoneCallInProgress";
            public const string EditSoftPhoneCallHistory = "SoftPhone.Modules.EditSoftPhoneCallHistory";
            public const string EditSoftPhoneUserSetting = "SoftPhone.Modules.EditSoftPhoneUserSetting";
            public const string EditDataLookupRequirement = "DataLookup.Modules.EditDataLookupRequirement";
            public const string EditEntityUserRoleSetting = "Entity.Modules.EditEntityUserRoleSetting";
            public const string EditEmailAssociation = "EmailAssociation.Modules.EditEmailAssociation";
            public const string EditEmailAssociationSetting = "EmailAssociation.Modules.EditEmailAssociationSetting";
            public const string EditEmailAssociationLog = "EmailAssociation.Modules.EditEmailAssociationLog";
            public const string EditEmailAssociationPendingSetting = "EmailAssociation.Modules.EditEmailAssociationPendingSetting";
            public const string Config = "Config.Modules.Config";
            // The main window (FrmMain.cs registers it under this name).
            public const string Main = "Main.Shell.Modules.FrmMain";
            public const string Notifications = "Main.Shell.Modules.Notifications";
            public const string Scan = "Scan.Modules.Scan";
        }
    }
}
