/*
 * Drives the client shell's life cycle: building the session at login, closing modules, and
 * tearing the session down at logout. The constructor publishes the instance through the static
 * Instance property and subscribes to the static module life-cycle events, which forward their
 * messages to the startup or close form. Handling the LoadClient action runs Load, which
 * initialises global services, logs the user in, copies server and local settings into
 * Global.Global, creates the modules allowed by the enabled features, and returns the main form in
 * LoadClientArgs. Unload and Logout write status text to Login.FrmClose, so that form is expected
 * to exist when they run.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Extensions.Logging;

using PELDEBEX.Client.Access.Cache;
using PELDEBEX.Client.Config;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Global;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Login.Startup;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework.Default.EventArgs;
using PELDEBEX.Client.Framework.Main.Shell.EventArgs;
using PELDEBEX.ServerCluster.License;
using PELDEBEX.ServerCluster.Module;
using PELDEBEX.ServerCluster.Object;
using PELDEBEX.Utils.Common;
using PELDEBEX.ServerCluster.Server;
using PELDEBEX.ServerCluster.Sync.WordPress;
using PELDEBEX.Utils.Json;

namespace PELDEBEX.Client.Main.Shell
{
    using Login = PELDEBEX.Client.Login.Startup.Login;

    [Module("Main.Shell.Modules.Shared")]
    public sealed class Shared : BaseClass
    {
        /// <summary>
        /// The logger category is the type that declares this member, found through reflection, so
        /// log entries are grouped under Shared.
        /// </summary>
        private static readonly ILogger Logger = AppLogger.CreateLogger(MethodBase.GetCurrentMethod()?.DeclaringType);

        /// <summary>
        /// Assigned only near the end of Load, when the Main module is created. It stays null if
        /// Load returns early or throws before that step.
        /// </summary>
        private FrmMain _frmMain;

        /// <summary>
        /// Instance is set before Initialize runs. Each new object replaces Instance and adds its
        /// own handlers to the static ModuleInfoCollection events.
        /// </summary>
        public Shared()
        {
            Instance = this;
            Initialize();
        }

        public static Shared Instance { get; private set; }

        /// <summary>
        /// RegisterHandlers runs first, so LoadClient can be handled as soon as construction
        /// finishes. The four event subscriptions that follow are static and stay attached for the
        /// life of the object.
        /// </summary>
        private void Initialize()
        {
            RegisterHandlers();

            ModuleInfoCollection.ModuleInitializing += OnModuleInitializing;
            ModuleInfoCollection.ModuleInitialized += OnModuleInitialized;
            ModuleInfoCollection.ModuleDisposing += OnModuleDisposing;
            ModuleInfoCollection.ModuleDisposed += OnModuleDisposed;
        }

        /// <summary>
        /// Messages raised while a module initialises go to the startup form. They are dropped when
        /// that form does not exist yet, because Load only shows it after login, or when the
        /// message is null or empty.
        /// </summary>
        private void OnModuleInitializing(object sender, string message)
        {
            if (Login.FrmStartup == null)
                return;

            if (!string.IsNullOrEmpty(message))
                Login.FrmStartup.SetStatusMsg(message);
        }

        /// <summary>
        /// Same routing as OnModuleInitializing, for the event raised after a module has finished
        /// initialising.
        /// </summary>
        private void OnModuleInitialized(object sender, string message)
        {
            if (Login.FrmStartup == null)
                return;

            if (!string.IsNullOrEmpty(message))
                Login.FrmStartup.SetStatusMsg(message);
        }

        /// <summary>
        /// Messages raised while a module is disposed go to the close form rather than the startup
        /// form, and are dropped when that form is null or the text is empty.
        /// </summary>
        private void OnModuleDisposing(object sender, string message)
        {
            if (Login.FrmClose == null)
                return;

            if (!string.IsNullOrEmpty(message))
                Login.FrmClose.SetStatusMsg(message);
        }

        /// <summary>
        /// Same routing as OnModuleDisposing, for the event raised after disposal has finished.
        /// </summary>
        private void OnModuleDisposed(object sender, string message)
        {
            if (Login.FrmClose == null)
                return;

            if (!string.IsNullOrEmpty(message))
                Login.FrmClose.SetStatusMsg(message);
        }

        /// <summary>
        /// The base registration runs before LoadClient is added, so handlers added by the base
        /// class are also in place.
        /// </summary>
        public override void RegisterHandlers()
        {
            base.RegisterHandlers();

            AddSupportedAction(ActionName.LoadClient, OnLoadClient);
        }

        /// <summary>
        /// Runs Load synchronously and wraps the main form in the result. When login fails, Load
        /// returns before creating the form and the args carry null. Exceptions from Load are
        /// rethrown there and reach the caller of this action.
        /// </summary>
        private EventArgs OnLoadClient(string actionName, object sender, EventArgs args)
        {
            Load();
            return new LoadClientArgs(_frmMain);
        }

        /// <summary>
        /// The steps run in a fixed order. Global, language and spell-check services start before
        /// login. The startup form is shown and user paths are built only after login succeeds,
        /// since they use LoginUserName. The cache is filled with the logged-in user and contact
        /// ids before any module is created.
        /// </summary>
        public void Load()
        {
            Logger.LogInformation(SupportedLanguages.en.ShellStart);
            
            try
            {
                Global.Global.InitClientSystem();
                LanguageService.Init();
                SpellCheckDictionaryService.Init();

                // Returning here leaves the try block, so the success message at the end of Load
                // is not logged and _frmMain stays null.
                if (!Login.LoginUser())
                    return;

                // From this point on, module initialisation messages appear on the startup form
                // through OnModuleInitializing.
                Login.ShowFrmStartup();
                Global.Global.FrmStartup = Login.FrmStartup;
                Login.FrmStartup.SetStatusMsg(LanguageService.GetString(LanguageKey.en.InitializingClientCacheData));
                Global.Global.InitClientUserPaths(Global.Global.LoginUserName);

                Config.Manager.LoadConfig();

                RedemptionLog.Instance.Init();

                Access.Cache.Shared.Cache.Init(Global.Global.LoginUserId, Global.Global.LoginContactId);

                // Each indexer lookup finds module information by form name, and CreateModule
                // builds that module. An exception thrown by an unguarded creation like this one
                // aborts the whole Load.
                ModuleInfoCollection.InstanceOf()[Name.Form.EditAccount].CreateModule();
                ModuleInfoCollection.InstanceOf()[Name.Form.EntityListTreeControl].CreateModule();

                if (Global.Global.IsEnabled(ClientFeatureType.POSInterface))
                    ModuleInfoCollection.InstanceOf()[Name.Form.DeviceControl].CreateModule();

                // The soft phone needs both the licensed feature and the local config switch.
                // StartSoftPhone is performed only after its module has been created, because the
                // action targets that module.
                if (Global.Global.IsEnabled(ClientFeatureType.SoftPhoneInterface) && SoftPhoneConfig.InstanceOf().Enable)
                {
                    ModuleInfoCollection.InstanceOf()[Name.Form.SoftPhone].CreateModule();
                    Actions.PerformAction(Name.Form.SoftPhone, ActionName.StartSoftPhone, this);
                }

                Global.Global.Accounts = ServerProvider.Server.AccountDB.LoadAll(false);

                // The server-wide value is read first. A user setting stored under the same key
                // replaces it when one exists. For example, server "True" with a user setting of
                // "False" gives false, and server "True" with no user setting gives true.
                var setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.ShowOwnedEmailOnly);
                Global.Global.ShowOwnedEmailOnly = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                var userSetting = ServerProvider.Server.UserSettingDB.Get(ServerSettingKey.en.ShowOwnedEmailOnly);
                if (userSetting != null)
                    Global.Global.ShowOwnedEmailOnly = StringUtils.EqualsInvariant(userSetting.Value, UserSettingValue.True);

                // Each of the following flags takes the server setting and becomes true only when
                // its value equals UserSettingValue.True. No user-level override is applied to
                // these.
                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.NoteReverse);
                Global.Global.NoteReverse = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.NoteEditable);
                Global.Global.NoteEditable = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.ShowTaskWithLatestActivitiesReport);
                Global.Global.ShowTaskWithLatestActivitiesReport = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.ShowContact1Report);
                Global.Global.ShowContact1Report = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.ShowContact2Report);
                Global.Global.ShowContact2Report = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.ShowContact3Report);
                Global.Global.ShowContact3Report = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.ShowProjectReport);
                Global.Global.ShowProjectReport = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.ShowContactReport);
                Global.Global.ShowContactReport = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.ShowTaskReport);
                Global.Global.ShowTaskReport = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.ShowInvoiceReport);
                Global.Global.ShowInvoiceReport = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.ShowOpportunityReport);
                Global.Global.ShowOpportunityReport = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.ShowInfoFloInvoiceReport);
                Global.Global.ShowInfoFloInvoiceReport = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.ImportPortfolio);
                Global.Global.ImportPortfolio = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.ShowPortfolioMailingList);
                Global.Global.ShowPortfolioMailingList = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.DefaultCountry);
                // Only a null value falls back to DefaultSetting.Country. An empty string is kept
                // as it is.
                Global.Global.DefaultCountry = setting.Value ?? DefaultSetting.Country;

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.PostAddressStateUseAbbreviation);
                Global.Global.PostAddressStateUseAbbreviation = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.OutlookSyncCompanyAsCustomFields);
                Global.Global.OutlookSyncCompanyAsCustomFields = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.OutlookSyncUpdateContactDoNotRemoveCompanyLink);
                Global.Global.OutlookSyncUpdateContactDoNotRemoveCompanyLink = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.SearchShowClientIdField);
                Global.Global.SearchShowClientIdField = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.TaskWorkFlowMaxEntityAllowed);
                // A null value gives the default of 20. A non-numeric or empty string makes
                // Convert.ToInt32 throw a FormatException, which reaches the outer catch, is
                // logged and rethrown, and stops startup.
                Global.Global.TaskWorkFlowMaxEntityAllowed = setting.Value != null ? Convert.ToInt32(setting.Value) : 20;

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.ShowPriority);
                Global.Global.ShowPriority = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.ShowIsPurchased);
                Global.Global.ShowIsPurchased = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.ShowProhibited);
                Global.Global.ShowProhibited = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.ReminderTime);
                // A null value gives the default of 15. Non-numeric text throws, just as it does
                // for TaskWorkFlowMaxEntityAllowed above.
                Global.Global.ReminderTime = setting.Value != null ? Convert.ToInt32(setting.Value) : 15;

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.ShowQuickBooksDesktopProjectSync);
                Global.Global.ShowQuickBooksDesktopProjectSync = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.AllowMultipleOutlookAgent);
                Global.Global.AllowMultipleOutlookAgent = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.DenyUserPasswordChange);
                // The key is DenyUserPasswordChange, but the result is stored in
                // DenyUserPasswordChangeInClientSide.
                Global.Global.DenyUserPasswordChangeInClientSide = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.DoNotSaveDocumentTemplateToDepot);
                Global.Global.DoNotSaveDocumentTemplateToDepot = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.ShowOutlookRootFolder);
                Global.Global.ShowOutlookRootFolder = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.UseRandomMessageIdIfOutlookEmailMessageIdIsEmpty);
                Global.Global.UseRandomMessageIdIfOutlookEmailMessageIdIsEmpty = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.ShowContactToCompanyDateRange);
                Global.Global.ShowContactToCompanyDateRange = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.ContactGreetingPrefixes);
                // The setting holds a JSON array of strings, and the prefixes and job titles below
                // are both deserialised into IList<string>.
                Global.Global.ContactPrefixes = JsonUtils.FromJson<IList<string>>(setting.Value);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.ContactGreetingJobTitles);
                Global.Global.ContactJobTitles = JsonUtils.FromJson<IList<string>>(setting.Value);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.SMSSetting);
                // When deserialisation yields no SMSSetting object, the null-conditional chain
                // falls back to false.
                Global.Global.AllowSendSMSToAllPhoneNumbers = JsonUtils.FromJson<SMSSetting>(setting.Value)?.AllowSendSMSToAllPhoneNumbers ?? false;

                // These three values come from LocalSettingDB rather than ServerSettingDB, through
                // dedicated getters.
                Global.Global.ShowInternalPhoneCalls = ServerProvider.Server.LocalSettingDB.IsShowInternalPhoneCalls();

                Global.Global.MessageMaxCachedTime = ServerProvider.Server.LocalSettingDB.GetClientMessageMaxCachedTime();

                Global.Global.MessageTimeCheckInterval = ServerProvider.Server.LocalSettingDB.GetClientMessageTimeCheckInterval();

                // The country code is taken from the audio-visual server configuration, not from
                // the DefaultCountry setting.
                Global.Global.CurrentCountryCode = ServerProvider.Server.AudioVisualServerDB.GetAudioVisualConfiguration().CurrentCountryCode;

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.ShowRosterPrintSettings);
                Global.Global.ShowRosterPrintSettings = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.ShowUnrepliedEmail);
                Global.Global.ShowUnrepliedEmail = StringUtils.EqualsInvariant(setting.Value, UserSettingValue.True);

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.EntityPanelSearchDebounceInterval);
                // The debounce intervals default to 500 when the setting is null, and the
                // selected-index interval below defaults to 300. Non-numeric text throws
                // FormatException.
                Global.Global.EntityPanelSearchDebounceInterval = setting.Value != null ? Convert.ToInt32(setting.Value) : 500;

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.EntityPanelSelectedIndexChangedDebounceInterval);
                Global.Global.EntityPanelSelectedIndexChangedDebounceInterval = setting.Value != null ? Convert.ToInt32(setting.Value) : 300;

                setting = ServerProvider.Server.ServerSettingDB.Get(ServerSettingKey.en.ComboBoxCustomTypeCustomFieldSeparatorChar);
                // Only the first character of the setting is used. For example, ";|" gives ';',
                // and a null or empty value gives ','.
                Global.Global.ComboCustomFieldSeparatorChar = string.IsNullOrEmpty(setting.Value) ? ',' : setting.Value[0];

                // The ticket, waybill and task configuration singletons each load their own
                // settings at this point, after the server settings above.
                TicketSettingConfig.InstanceOf().LoadConfig();

                WaybillSettingConfig.InstanceOf().LoadConfig();

                TaskSettingConfig.InstanceOf().LoadConfig();

                Global.Global.FormConfigs = ServerProvider.Server.FormConfigDB.LoadAll();

                // When no WordPress account is returned, the null-conditional leaves
                // WordPressConfig null.
                WordPressGlobal.WordPressConfig = ServerProvider.Server.WordPressAccountDB.Get()?.Config;

                if (Global.Global.IsEnabled(ClientFeatureType.DocumentModule))
                {
                    ModuleInfoCollection.InstanceOf()[Name.Form.EditDocument].CreateModule();
                    ModuleInfoCollection.InstanceOf()[Name.Form.EditDocumentFolder].CreateModule();
                }

                if (Global.Global.IsEnabled(ClientFeatureType.ContactForm))
                {
                    ModuleInfoCollection.InstanceOf()[Name.Form.EditContactForm].CreateModule();

                    // The account id is set on the contact client module before its email listener
                    // starts, so the listener runs with the logged-in user's id.
                    var frmcli = ModuleInfoCollection.InstanceOf()[Name.Form.ContactClient].CreateModule();
                    frmcli.PerformAction(ActionName.SetAccountId, this, new ParameterEventArgs<Guid>(Global.Global.LoginUserId));
                    frmcli.PerformAction(ActionName.StartEmailNotificationListener, this);

                    ModuleInfoCollection.InstanceOf()[Name.Form.EditContactFormFolder].CreateModule();

                    // The unregistered-contact module also starts an email notification listener,
                    // but receives no account id.
                    var frmun = ModuleInfoCollection.InstanceOf()[Name.Form.UnregisteredContact].CreateModule();
                    frmun.PerformAction(ActionName.StartEmailNotificationListener, this);
                }

                if (Global.Global.IsEnabled(ClientFeatureType.EmailInterface))
                {
                    // A failure while creating the EmailAuth module is logged and startup
                    // continues. This differs from the unguarded creations, which abort Load.
                    try
                    {
                        ModuleInfoCollection.InstanceOf()[Name.Form.EmailAuth].CreateModule();
                    }
                    catch (Exception ex)
                    {
                        Logger.LogError(ex, LanguageKey.en.InitializingError);
                    }
                }

                // The EmailAccount and AddressBookAccount modules are created whatever features
                // are enabled. A failure in either is logged and does not stop startup.
                try
                {
                    ModuleInfoCollection.InstanceOf()[Name.Form.EmailAccount].CreateModule();
                }
                catch (Exception ex)
                {
                    Logger.LogError(ex, LanguageKey.en.InitializingError);
                }

                try
                {
                    ModuleInfoCollection.InstanceOf()[Name.Form.AddressBookAccount].CreateModule();
                }
                catch (Exception ex)
                {
                    Logger.LogError(ex, LanguageKey.en.InitializingError);
                }

                if (Global.Global.IsEnabled(ClientFeatureType.VoiceMessageInterface))
                {
                    ModuleInfoCollection.InstanceOf()[Name.Form.DuplicateVoiceMessages].CreateModule();
                    ModuleInfoCollection.InstanceOf()[Name.Form.TranscribedVoiceMessages].CreateModule();
                    ModuleInfoCollection.InstanceOf()[Name.Form.ExistingContactVoiceMessages].CreateModule();
                }

                if (Global.Global.IsEnabled(ClientFeatureType.SurveyInterface))
                {
                    ModuleInfoCollection.InstanceOf()[Name.Form.Survey].CreateModule();
                }

                if (Global.Global.IsEnabled(ClientFeatureType.ETicketInterface))
                {
                    ModuleInfoCollection.InstanceOf()[Name.Form.EditOutlookSync].CreateModule();
                }

                // These modules are created whatever features are enabled, so any exception from
                // them aborts Load.
                ModuleInfoCollection.InstanceOf()[Name.Form.EditWordPressAccount].CreateModule();
                ModuleInfoCollection.InstanceOf()[Name.Form.UnpublishedPost].CreateModule();
                ModuleInfoCollection.InstanceOf()[Name.Form.EditPhonePanel].CreateModule();
                ModuleInfoCollection.InstanceOf()[Name.Form.EditMemberPost].CreateModule();
                ModuleInfoCollection.InstanceOf()[Name.Form.EditEntityFormRenderingTemplate].CreateModule();
                ModuleInfoCollection.InstanceOf()[Name.Form.EditLink].CreateModule();

                if (Global.Global.IsEnabled(ClientFeatureType.Recording))
                {
                    ModuleInfoCollection.InstanceOf()[Name.Form.EditRecordingRule].CreateModule();
                    ModuleInfoCollection.InstanceOf()[Name.Form.EditARSScript].CreateModule();
                    ModuleInfoCollection.InstanceOf()[Name.Form.ARSCallPanel].CreateModule();
                }

                if (Global.Global.IsEnabled(ClientFeatureType.CampaignForm))
                {
                    ModuleInfoCollection.InstanceOf()[Name.Form.EditCampaignForm].CreateModule();
                    ModuleInfoCollection.InstanceOf()[Name.Form.CampaignProspect].CreateModule();
                    ModuleInfoCollection.InstanceOf()[Name.Form.EditCampaignFormProspect].CreateModule();
                }

                if (Global.Global.IsEnabled(ClientFeatureType.ExternalInterface4))
                {
                    ModuleInfoCollection.InstanceOf()[Name.Form.EditExternalInterfaceTransaction].CreateModule();
                    ModuleInfoCollection.InstanceOf()[Name.Form.EditExternalInterfaceLog].CreateModule();
                    ModuleInfoCollection.InstanceOf()[Name.Form.EditExternalInterfacePaymentRecord].CreateModule();
                    ModuleInfoCollection.InstanceOf()[Name.Form.EditExternalInterfaceSetting].CreateModule();
                }

                // The skill and call-centre modules are also created without a feature check.
                ModuleInfoCollection.InstanceOf()[Name.Form.EditSkill].CreateModule();
                ModuleInfoCollection.InstanceOf()[Name.Form.EditSkillTrainingSetting].CreateModule();
                ModuleInfoCollection.InstanceOf()[Name.Form.EditCallCenter].CreateModule();

                if (Global.Global.IsEnabled(ClientFeatureType.SoftPhoneInterface))
                {
                    ModuleInfoCollection.InstanceOf()[Name.Form.EditSoftPhoneCallInProgress].CreateModule();
                    ModuleInfoCollection.InstanceOf()[Name.Form.EditSoftPhoneCallHistory].CreateModule();
                    ModuleInfoCollection.InstanceOf()[Name.Form.EditSoftPhoneUserSetting].CreateModule();
                }

                if (Global.Global.IsEnabled(ClientFeatureType.DataLookup))
                {
                    ModuleInfoCollection.InstanceOf()[Name.Form.EditDataLookupRequirement].CreateModule();
                }

                if (Global.Global.IsEnabled(ClientFeatureType.EntityUserRole))
                {
                    ModuleInfoCollection.InstanceOf()[Name.Form.EditEntityUserRoleSetting].CreateModule();
                }

                if (Global.Global.IsEnabled(ClientFeatureType.EmailAssociation))
                {
                    ModuleInfoCollection.InstanceOf()[Name.Form.EditEmailAssociation].CreateModule();
                    ModuleInfoCollection.InstanceOf()[Name.Form.EditEmailAssociationSetting].CreateModule();
                    ModuleInfoCollection.InstanceOf()[Name.Form.EditEmailAssociationLog].CreateModule();
                    ModuleInfoCollection.InstanceOf()[Name.Form.EditEmailAssociationPendingSetting].CreateModule();
                }

                // Config is created before Main, so it exists by the time the main form is built.
                ModuleInfoCollection.InstanceOf()[Name.Form.Config].CreateModule();

                // Main is created after every other feature module. The cast throws
                // InvalidCastException if the module is not a FrmMain. The form is kept both in
                // the field and in Global.Global.FrmMain.
                _frmMain = (FrmMain)ModuleInfoCollection.InstanceOf()[Name.Form.Main].CreateModule();
                Global.Global.FrmMain = _frmMain;
                ModuleInfoCollection.InstanceOf()[Name.Form.Notifications].CreateModule();

                var scanModule = ModuleInfoCollection.InstanceOf()[Name.Form.Scan];
                // Scan is created when multiple instances are allowed or none exists yet. For
                // example, AllowMultipleInstances false with NumItems 1 skips the creation, so a
                // second Load does not add another scan module.
                if (scanModule.AllowMultipleInstances || scanModule.NumItems == 0)
                    scanModule.CreateModule();

                Login.FrmStartup.SetStatusMsg(LanguageService.GetString(LanguageKey.en.Finishing));
            }
            catch (Exception ex)
            {
                // The error is logged and rethrown with "throw;", which keeps the original stack
                // trace. The success message below is then skipped.
                Logger.LogError(ex, SupportedLanguages.en.ShellStartError);
                throw;
            }
            
            Logger.LogInformation(SupportedLanguages.en.ShellStartSuccess);
        }

        /// <summary>
        /// Does nothing while ClientUserLicense is null. Otherwise it closes all modules, and their
        /// disposing messages reach the close form through OnModuleDisposing and OnModuleDisposed.
        /// A failure is logged and not rethrown, so a caller can go on to Logout.
        /// </summary>
        public void Unload()
        {
            if (Global.Global.ClientUserLicense == null)
                return;

            Login.FrmClose.SetStatusMsg(LanguageService.GetString(LanguageKey.en.UnloadingClientModules));

            try
            {
                ModuleInfoCollection.CloseAllModules();
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, LanguageKey.en.UnloadingModuleError);
            }
        }

        /// <summary>
        /// The session is torn down in order: the redemption log is disposed, then the server
        /// connection is closed, then temporary files are removed. A failure while closing the
        /// connection is logged, and file cleanup still runs.
        /// </summary>
        public void Logout()
        {
            Logger.LogInformation(SupportedLanguages.en.ShellLogout);
            
            RedemptionLog.Instance.Dispose();
            
            Login.FrmClose.SetStatusMsg(LanguageService.GetString(LanguageKey.en.TerminatingConnection));
            try
            {
                ServerProvider.Instance.Close();
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, LanguageKey.en.TerminatingConnectionError);
            }

            Login.FrmClose.SetStatusMsg(LanguageService.GetString(LanguageKey.en.ClearingAllTemporaryFolderFile));
            // Files under TempPath are removed on every logout, whatever the connection type.
            Disk.DeleteAllFiles(Global.Global.TempPath);

            // The property pattern matches only a non-null connection whose Unsafe is true. In
            // that case the files under UserPath are also deleted.
            if (Global.Global.CurrentConnection is { Unsafe: true })
            {
                Login.FrmClose.SetStatusMsg(LanguageService.GetString(LanguageKey.en.ClearingAllCurrentUserFile));
                Disk.DeleteAllFiles(Global.Global.UserPath, true);
            }
            
            // Logged only when file deletion completes without throwing, because this method has
            // no catch around the deletions.
            Logger.LogInformation(SupportedLanguages.en.ShellLogoutSuccess);
        }
    }
}
